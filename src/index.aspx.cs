/*
 * Sends visitors who have no admin session to the login page, and on first load fills two labels
 * with iframe markup that embeds remote pages.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.OleDb;
public class deone_index : System.Web.UI.Page
{
    protected Label Label2;
    protected Label Label1;
    protected HtmlForm form1;

    protected void Page_Load(object sender, EventArgs e)
    {
        if (Session["Adminlogin"] == null)
        {
            // The redirect targets window.top, so the whole window leaves, not just the frame
            // holding this page.
            Response.Write("<script language=javascript>window.top.location.href='login.aspx';</script>");
            // Ends the response, so Bind never runs without a session.
            Response.End();
        }
        if (!IsPostBack)
        {
            Bind();
         }
    }

    private void Bind()
    {
        // A Label writes its Text without encoding it, so this string renders as a live iframe.
        Label1.Text = "<iframe border=0 name=lantk src='http://www.vendor.example/kingdeone/webservices.asp' width=100% height=25 allowtransparency scrollbars=NO frameborder='0' scrolling='no'></iframe>";
        Label2.Text = "<iframe border=0 name=lantk src='http://www.vendor.example/kingdeone/webqq.asp' width=170 height=22 allowtransparency scrollbars=NO frameborder='0' scrolling='no'></iframe>";    
        Label1.Visible = true;
        Label2.Visible = true;

    }
       
    
}
