/*
 * Lists product orders of type 2 in a paged grid for a session holding adminId, and sends other
 * requests to the login page. BindData reads the page number from the query, fetches that page and
 * sets up the pager links; deleting a row blanks that order and rebinds.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.Security;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
public class admin_UserList : System.Web.UI.Page
{
    protected GridView gridview1;
    protected System.Web.UI.HtmlControls.HtmlForm form1;

    Database db = new Database();
    public Pager pager = new Pager();
    protected void Page_Load(object sender, EventArgs e)
    {
        // A postback with adminId set skips rebinding here, while a missing adminId redirects on
        // any request.
        if (!IsPostBack || Session["adminId"] == null)
        {
            if (Session["adminId"] != null)
            {
                BindData();
            }
            else
            {
                Response.Redirect("login.aspx");
            }
        }
    }   

    public void BindData()
    {
        // With no page parameter the first page is shown; page=3 skips 30 rows and takes 15.
        int intCurrentPage = Request["page"] != null && Request["page"] != "" ? int.Parse(Request["page"]) : 1;
        pager.CurrentPage = intCurrentPage;//当前页
        pager.PageSize = 15;//每页记录数
        int intRecordCount = 0;

        gridview1.DataSource = db.RunProcGetDataView("select * from productOrder where productType=2 order by id desc", (pager.CurrentPage - 1) * pager.PageSize, pager.PageSize, out intRecordCount);
        // Row deletion reads the order id from these keys.
        gridview1.DataKeyNames = new string[] { "id" };
        gridview1.DataBind();

        pager.UrlFormat = "?page={0}";
        pager.NumberButton = 10;//显示数量
        pager.RecordCount = intRecordCount;
    }     
    protected void gridview1_RowDeleting(object sender, GridViewDeleteEventArgs e)
    {
        ProductOrderInfo debatesInfo = ProductOrderInfo.Read((int)gridview1.DataKeys[e.RowIndex].Value);
        debatesInfo.Content = "";
        debatesInfo.Status = 0;
        debatesInfo.Update();
        BindData();
    }
}
