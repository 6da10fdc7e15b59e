<%-- Stand-in sign-in page: checks nothing, signs in as the admin. --%>
<% Session["adminId"] = 1; Response.Redirect("admin_UserList.aspx"); %>
