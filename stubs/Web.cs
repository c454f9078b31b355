// Stands in for the ELMA platform: its web application and the HTML helpers that the views call.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;

namespace ASP
{
    /// <summary>
    /// The host web application.
    /// </summary>
    public class global_asax : HttpApplication
    {
    }
}

namespace EleWise.ELMA.Web.Mvc.Html
{
    public static class UIExtensions
    {
        /// <summary>
        /// Makes an id fit into an HTML element id and a JavaScript name: each character other than
        /// a letter, a digit or '_' becomes '_'.
        /// </summary>
        public static string PrepareId(this string id)
        {
            var result = new StringBuilder(id);
            for (int i = 0; i < result.Length; i++)
            {
                if (!char.IsLetterOrDigit(result[i]) && result[i] != '_')
                {
                    result[i] = '_';
                }
            }
            return result.ToString();
        }

        public static FramePanelBuilder FramePanel(this HtmlHelper html)
        {
            return new FramePanelBuilder();
        }
    }

    /// <summary>
    /// Builds an iframe panel.
    /// </summary>
    public class FramePanelBuilder
    {
        private readonly TagBuilder tag = new TagBuilder("iframe");
        private readonly FramePanelStyle style = new FramePanelStyle();

        public FramePanelBuilder Id(string id)
        {
            tag.MergeAttribute("id", id, true);
            return this;
        }

        public FramePanelBuilder Style(Action<FramePanelStyle> setStyle)
        {
            setStyle(style);
            return this;
        }

        public FramePanelBuilder Class(string cssClass)
        {
            tag.AddCssClass(cssClass);
            return this;
        }

        public FramePanelBuilder Src(string src)
        {
            tag.MergeAttribute("src", src, true);
            return this;
        }

        public MvcHtmlString Render()
        {
            tag.MergeAttribute("style", style.ToString(), true);
            return MvcHtmlString.Create(tag.ToString(TagRenderMode.Normal));
        }
    }

    /// <summary>
    /// The CSS declarations of a panel, in the order they are set.
    /// </summary>
    public class FramePanelStyle
    {
        private readonly List<KeyValuePair<string, string>> declarations = new List<KeyValuePair<string, string>>();

        public string width
        {
            set { this["width"] = value; }
        }

        public string this[string name]
        {
            set { declarations.Add(new KeyValuePair<string, string>(name, value.TrimEnd(';'))); }
        }

        public override string ToString()
        {
            return string.Join(" ", declarations.Select(d => string.Format("{0}: {1};", d.Key, d.Value)));
        }
    }
}
