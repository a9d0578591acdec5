/*
 * Displays one tblNew record, chosen by the id request parameter, as an HTML-encoded title and
 * body in two labels. Page_Load does the lookup only on the first request and only when id is
 * present. The rest is designer initialisation wiring.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;

namespace person
{
    public class list_New_InfoView : System.Web.UI.Page
    {
        protected Label Label1;
        protected Label Label2;
        protected Label lbl_noResult;
        protected Label lbl_count;
        protected HtmlForm Form1;

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                // Request.Params searches the query string, form, cookies and server variables, so
                // id may come from any of them.
                if (Request.Params["id"] != null)
                {
                    string sql = "select * from tblNew where id=@id";
                    DataSet ds = new DataSet();
                    SqlConnection myConn = DB.createConn();
                    // Fill opens a closed connection and closes it again afterwards, which is why
                    // there is no explicit Open or Close.
                    SqlDataAdapter adapter = new SqlDataAdapter(sql, myConn);
                    adapter.SelectCommand.Parameters.AddWithValue("@id", Request.Params["id"]);
                    adapter.Fill(ds, "tblNew");
                    // If several rows share the id the last one wins; with no match the labels
                    // keep the text they already had.
                    foreach(DataRow row in ds.Tables[0].Rows) {
                        // HtmlEncode keeps markup stored in the title and body from being rendered
                        // as HTML.
                        Label1.Text = Server.HtmlEncode(row["题目"].ToString());
                        Label2.Text = Server.HtmlEncode(row["内容"].ToString());
                    }
                }
            }
        }

        #region Web 窗体设计器生成的代码
        protected override void OnInit(EventArgs e)
        {
            //
            // CODEGEN: 该调用是 ASP.NET Web 窗体设计器所必需的。
            //
            InitializeComponent();
            base.OnInit(e);
        }
        
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {    
        }
        #endregion
    }
}
