/// <summary>
/// Shows the articles whose title matches the name kept in session: on load it puts that name in a
/// label, runs a stored procedure with it as the title, and binds the returned rows to a grid.
/// </summary>
public class so : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    protected System.Web.UI.HtmlControls.HtmlHead Head1;
    protected ASP.adrot_ascx Adrot1;
    protected System.Web.UI.WebControls.Label Label1;
    protected System.Web.UI.WebControls.Label name;
    protected System.Web.UI.WebControls.GridView GridView1;
    protected System.Web.UI.HtmlControls.HtmlForm form1;

    protected System.Web.Profile.DefaultProfile Profile {
        get {
            return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }
    
    protected System.Web.HttpApplication ApplicationInstance {
        get {
            return this.Context.ApplicationInstance;
        }
    }
    
    protected void Page_Load(object sender, System.EventArgs e)
    {
        // Convert.ToString turns a missing session entry into an empty string, so the search still
        // runs.
        name.Text = System.Convert.ToString(Session["name"]);

        System.Data.SqlClient.SqlConnection objconn = new System.Data.SqlClient.SqlConnection(System.Configuration.ConfigurationManager.AppSettings["dsn"]);
        objconn.Open();

        System.Data.SqlClient.SqlDataAdapter objAdapter = new System.Data.SqlClient.SqlDataAdapter();
        objAdapter.SelectCommand = new System.Data.SqlClient.SqlCommand("sp_searchCkArticleByTitle", objconn);
        objAdapter.SelectCommand.CommandType = System.Data.CommandType.StoredProcedure;
        objAdapter.SelectCommand.Parameters.Add("@title", System.Data.SqlDbType.NVarChar, 500);
        // The label's text is used as the title, so the shown name and the searched title match.
        objAdapter.SelectCommand.Parameters["@title"].Value = name.Text;
        System.Data.DataSet objdataset1 = new System.Data.DataSet();
        try
        {
            // If this throws, the error goes to Label1 and the dataset gets no Article table.
            objAdapter.Fill(objdataset1, "Article");
        }
        catch (System.Exception ex) { Label1.Text = "数据库操作错误：" + ex.Message; }
        objconn.Close();
        // After a failed fill this lookup gives null, so the grid binds with no data.
        GridView1.DataSource = objdataset1.Tables["Article"];
        GridView1.DataBind();
    }
    protected void GridView1_SelectedIndexChanged(object sender, System.EventArgs e)
    {

    }
}
