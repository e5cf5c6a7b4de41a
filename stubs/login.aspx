<%-- Stand-in for the larger site's admin sign-in: a name is all it asks. --%>
<%@ Page Language="C#" %>
<%
if (!String.IsNullOrEmpty(Request.Form["name"]))
{
    Session["Adminlogin"] = Request.Form["name"];
    Response.Redirect("index.aspx");
}
%>
<html><body><form id="form1" method="post">Name: <input name="name" /> <input type="submit" value="Login" /></form></body></html>
