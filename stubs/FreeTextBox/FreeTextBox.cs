// Stand-in for the FreeTextBox rich-text editor control (assembly FreeTextBox, namespace
// FreeTextBoxControls), which no package registry serves. It keeps only the members that the
// site's pages set or read: it renders a plain <textarea> and takes the posted text as Text.
using System.Collections.Specialized;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace FreeTextBoxControls
{
    public enum AutoConfigure
    {
        None = 0,
        Default = 1,
        Office2003 = 2
    }

    public class FreeTextBox : WebControl, IPostBackDataHandler
    {
        public FreeTextBox() : base(HtmlTextWriterTag.Textarea) { }

        public string Text
        {
            get { return (string)ViewState["Text"] ?? ""; }
            set { ViewState["Text"] = value; }
        }

        public string HelperFilesPath { get; set; }
        public string ImageGalleryPath { get; set; }
        public string ButtonPath { get; set; }
        public AutoConfigure AutoConfigure { get; set; }

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            writer.AddAttribute(HtmlTextWriterAttribute.Name, UniqueID);
            base.AddAttributesToRender(writer);
        }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            writer.Write(HttpUtility.HtmlEncode(Text));
        }

        public bool LoadPostData(string postDataKey, NameValueCollection postCollection)
        {
            string posted = postCollection[postDataKey];
            if (posted == null || posted == Text) return false;
            Text = posted;
            return true;
        }

        public void RaisePostDataChangedEvent() { }
    }
}
