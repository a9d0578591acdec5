/*
 * Serves a form for sending a message to the user named by the toUser request value. The first
 * request shows the entry panel with today's date, hides the other panel and its button, and
 * copies toUser into session. Every request without Session["User"] is ended with an alert script.
 * Submitting HTML-encodes the fields, inserts one guest row from form and session values, then
 * redirects, and any exception writes a short text instead. The paging buttons only move a page
 * number held as text in Label4.
 */
namespace person
{
    using System;
    using System.Data.SqlClient;
    using System.Web;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;

    public class guest : Page, IRequiresSessionState
    {
        protected DropDownList dlPag;
        /// <summary>
        /// Set only on the first request; page instances don't survive postbacks, so Button3_Click
        /// reads the recipient from Session["toUser"] instead.
        /// </summary>
        private string toUser;
        protected ASP.adrot_ascx Adrot1;
        protected Button btly;
        protected Repeater rpguest;
        protected Button btfirst;
        protected Button btprv;
        protected Button btnext;
        protected Button btlast;
        protected Label Label4;
        protected Label Label1;
        protected Label Label3;
        protected Panel Panel1;
        protected TextBox tbname;
        protected RequiredFieldValidator RequiredFieldValidator1;
        protected TextBox tbtitle;
        protected RequiredFieldValidator RequiredFieldValidator2;
        protected TextBox tbtime;
        protected CompareValidator CompareValidator2;
        protected TextBox tbly;
        protected RequiredFieldValidator RequiredFieldValidator3;
        protected Button Button3;
        protected Panel Panel2;
        protected HtmlForm Form1;

        protected void btfirst_Click(object sender, EventArgs e)
        {
            this.Label4.Text = "1";
        }

        /// <summary>
        /// Label4 takes whatever number Label3 currently shows.
        /// </summary>
        protected void btlast_Click(object sender, EventArgs e)
        {
            this.Label4.Text = this.Label3.Text;
        }

        /// <summary>
        /// Restores the entry state that the first request sets up: entry panel shown, today's date
        /// refilled, this button hidden.
        /// </summary>
        protected void btly_Click(object sender, EventArgs e)
        {
            this.Panel1.Visible = false;
            this.Panel2.Visible = true;
            this.tbtime.Text = DateTime.Now.ToShortDateString();
            this.btly.Visible = false;
        }

        /// <summary>
        /// Label4 stores the current page as text, so "3" becomes "4"; no bound against Label3 is
        /// applied, and non-numeric text makes Convert.ToInt32 throw.
        /// </summary>
        protected void btnext_Click(object sender, EventArgs e)
        {
            this.Label4.Text = Convert.ToString(Convert.ToInt32(this.Label4.Text) + 1);
        }

        protected void btprv_Click(object sender, EventArgs e)
        {
            this.Label4.Text = Convert.ToString(Convert.ToInt32(this.Label4.Text) - 1);
        }

        protected void Button3_Click(object sender, EventArgs e)
        {
            try
            {
                string name = this.HTMLEncode(this.tbname.Text);
                string title = this.HTMLEncode(this.tbtitle.Text);
                string content = this.HTMLEncode(this.tbly.Text);
                // Values bind by position to the guest table's columns, so this order, including
                // the empty string in third place, must follow the table layout.
                string cmdText = "insert into guest values (";
                cmdText = cmdText + "@name,";
                cmdText = cmdText + "@content,";
                cmdText = cmdText + "'',";
                cmdText = cmdText + "@time,";
                cmdText = cmdText + "@title,";
                cmdText = cmdText + "@user,";
                cmdText = cmdText + "@toUser)";
                // A date edited into unparseable text throws here and lands in the catch below.
                DateTime time = Convert.ToDateTime(this.tbtime.Text);
                SqlConnection connection = DB.createConn();
                connection.Open();
                SqlCommand command = new SqlCommand(cmdText, connection);
                command.Parameters.AddWithValue("@name", name);
                command.Parameters.AddWithValue("@content", content);
                command.Parameters.AddWithValue("@time", time);
                command.Parameters.AddWithValue("@title", title);
                // The sender comes from the session, not the form; Page_Load has already ended any
                // request without it.
                command.Parameters.AddWithValue("@user", Convert.ToString(this.Session["User"]));
                command.Parameters.AddWithValue("@toUser", Convert.ToString(this.Session["toUser"]));
                command.ExecuteNonQuery();
                command.Connection.Close();
                this.Panel1.Visible = true;
                this.btly.Visible = true;
                this.Panel2.Visible = false;
                base.Response.Redirect("admin/admin_guest.aspx");
            }
            catch
            {
                base.Response.Write("sorrry");
            }
        }

        /// <summary>
        /// Replacing &lt; and &gt; before turning newlines into &lt;BR&gt; keeps that tag as
        /// markup, and the space after BR is added after spaces became &amp;nbsp;, so it stays a
        /// real space. Example: "a&lt;b\r\nc d" gives "a&amp;lt;b&lt;BR&gt; c&amp;nbsp;d".
        /// </summary>
        private string HTMLEncode(string str)
        {
            str = str.Replace(">", "&gt;");
            str = str.Replace("<", "&lt;");
            str = str.Replace(" ", "&nbsp;");
            str = str.Replace("\"", "&quot;");
            str = str.Replace("'", "&#39;");
            str = str.Replace("\r", "");
            str = str.Replace("\n", "<BR> ");
            return str;
        }

        private void InitializeComponent()
        {
            this.rpguest.ItemCommand += new RepeaterCommandEventHandler(this.rpguest_ItemCommand);
        }

        protected override void OnInit(EventArgs e)
        {
            // The repeater handler is attached before base.OnInit runs the rest of initialization.
            this.InitializeComponent();
            base.OnInit(e);
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!base.IsPostBack)
            {
                this.Panel1.Visible = false;
                this.Panel2.Visible = true;
                this.tbtime.Text = DateTime.Now.ToShortDateString();
                this.btly.Visible = false;
                this.Label4.Text = "1";
                this.toUser = base.Request.Params["toUser"];
                this.Session["toUser"] = base.Request.Params["toUser"];
            }
            // Checked on every request, postbacks included, and Page_Load runs before button
            // handlers, so Response.End here stops requests without a session user from reaching
            // Button3_Click.
            if (this.Session["User"] == null)
            {
                base.Response.Write("<script>alert('不登陆 无法发送信息');window.close();</script>");
                base.Response.End();
            }
        }

        private void rpguest_ItemCommand(object source, RepeaterCommandEventArgs e)
        {
        }
    }
}
