/*
 * Two MVC views render an in-page preview of a file model. One writes an HTML5 video element whose
 * source is the file's download URL. The other embeds a frame panel that loads a preview URL for
 * the same file. Both build element ids from the file's Id, or its Uid when Id is null, plus an
 * optional "UniqueGlobalPrefix" from ViewData. Each emits a script that removes toolbar buttons
 * and defines a close function for the page to call. A factory class holds static methods that
 * construct each view.
 */
namespace ASP {
using System;
using System.IO;
using System.Web;
using System.Web.Caching;
using System.Web.DynamicData;
using System.Web.Mvc;
using System.Web.Mvc.Ajax;
using System.Web.Mvc.Async;
using System.Web.Mvc.Html;
using System.Web.Profile;
using System.Web.Routing;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.WebPages;
using EleWise.ELMA;

#line 3 "..\..\Modules\VideoPreview.Web\Views\Shared\Video.cshtml"
using EleWise.ELMA.Runtime;

#line default
#line hidden
#line 2 "..\..\Modules\VideoPreview.Web\Views\Shared\Video.cshtml"
using EleWise.ELMA.Security.Permissions;

#line default
#line hidden
#line 4 "..\..\Modules\VideoPreview.Web\Views\Shared\Video.cshtml"
using EleWise.ELMA.Services.Modules;

#line default
#line hidden
#line 5 "..\..\Modules\VideoPreview.Web\Views\Shared\Video.cshtml"
using EleWise.ELMA.Web.Controllers;

#line default
#line hidden
#line 6 "..\..\Modules\VideoPreview.Web\Views\Shared\Video.cshtml"
using EleWise.ELMA.Web.Mvc.Html;

#line default
#line hidden
#line 7 "..\..\Modules\VideoPreview.Web\Views\Shared\Video.cshtml"
using EleWise.ELMA.Web.Mvc.Models.Previews;

#line default
#line hidden
#line 1 "..\..\Modules\VideoPreview.Web\Views\Shared\Video.cshtml"
using VideoPreview.Web.Controllers;

#line default
#line hidden

#pragma warning disable 1591
/// <summary>
/// Writes the video markup and its script directly for a BaseFilePreviewInfo model, whose File must
/// be non-null because Execute reads it unconditionally.
/// </summary>
public class _Page_Modules_VideoPreview_Web_Views_Shared_Video_cshtml : System.Web.Mvc.WebViewPage<BaseFilePreviewInfo> {

        /// <summary>
        /// An explicit cast, so an application object of another type throws InvalidCastException
        /// here.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(Context.ApplicationInstance));
            }
        }

        public _Page_Modules_VideoPreview_Web_Views_Shared_Video_cshtml() {
        }

    /// <summary>
    /// Writes the output in document order, so the ids computed at the top must exist before the
    /// markup and script that reference them.
    /// </summary>
    public override void Execute() {

WriteLiteral("\r\n");


#line 9 "..\..\Modules\VideoPreview.Web\Views\Shared\Video.cshtml"
 
    // Falls back to the Uid text when Id is null, so a file without an Id still gets a usable
    // element id.
    string fileId = Model.File.Id ?? Model.File.Uid.ToString();
    var id = fileId.PrepareId();
    // A missing prefix becomes an empty string, so the formatted ids below carry no stray text.
    var prefix = (ViewData["UniqueGlobalPrefix"] ?? String.Empty);
    // Built from the Uid rather than the prepared id, so the video element and the script lookup
    // below agree as long as both use this same value.
    var fileElemId = String.Format("Video_{0}", Model.File.Uid);
    // Example: prefix "p1" and a prepared id "42" give "previewImgToolbar_p142".
    string imgDivId = String.Format("previewImgToolbar_{0}{1}", prefix, id);
    string closeMethod = "ClosePreview";

#line default
#line hidden

WriteLiteral("\r\n");


#line 16 "..\..\Modules\VideoPreview.Web\Views\Shared\Video.cshtml"
Write(closeMethod);

#line default
#line hidden

WriteLiteral("\r\n<div id=\"");


#line 17 "..\..\Modules\VideoPreview.Web\Views\Shared\Video.cshtml"
Write(imgDivId);

#line default
#line hidden

WriteLiteral("\" style=\"text-align:center; height:auto; width:auto;\">\r\n    <video id=");


#line 18 "..\..\Modules\VideoPreview.Web\Views\Shared\Video.cshtml"
          Write(fileElemId);

#line default
#line hidden

WriteLiteral(" controls preload=\"auto\">\r\n        <source src=\"");


#line 19 "..\..\Modules\VideoPreview.Web\Views\Shared\Video.cshtml"
                // The source is the file's download action keyed by Uid, and the browser fetches
                // it because of preload="auto".
                Write(Url.Action("Download", "BinaryFiles", new { area = "EleWise.ELMA.SDK.Web", fileUid = Model.File.Uid }));

#line default
#line hidden

WriteLiteral("\" type=\'video/mp4\' />\r\n        <p>");


#line 20 "..\..\Modules\VideoPreview.Web\Views\Shared\Video.cshtml"
      // Shown only by browsers that cannot play the video element.
      Write(SR.T("Чтобы воспроизвести данный файл удостоверьтесь, что ваш браузер поддерживает HTML5"));

#line default
#line hidden

// The script removes #btnPrint and the element right after it, then looks up the video by the same
// id the markup used.
WriteLiteral("</p>\r\n    </video>\r\n</div>\r\n\r\n<script type=\"text/javascript\">\r\n    $(\'#btnPrint\').next" +
"().remove();\r\n    $(\'#btnPrint\').remove();\r\n    \r\n    var video = document.getElementById(\"");


#line 28 "..\..\Modules\VideoPreview.Web\Views\Shared\Video.cshtml"
                                       Write(fileElemId);

#line default
#line hidden

WriteLiteral("\");\r\n    function ");


#line 29 "..\..\Modules\VideoPreview.Web\Views\Shared\Video.cshtml"
        // The function name is fixed, so a second preview of this kind on one page redefines it.
        // Calling it only pauses playback and leaves the element in place.
        Write(closeMethod);

#line default
#line hidden

WriteLiteral("() {\r\n        video.pause();\r\n    }\r\n</script>");

    }
}
#pragma warning restore 1591
}
namespace ASP {

using System;
using System.IO;
using System.Web;
using System.Web.Caching;
using System.Web.DynamicData;
using System.Web.Mvc;
using System.Web.Mvc.Ajax;
using System.Web.Mvc.Async;
using System.Web.Mvc.Html;
using System.Web.Profile;
using System.Web.Routing;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.WebPages;

#line 3 "..\..\Modules\VideoPreview.Web\Views\Shared\VideoFileFrame.cshtml"
using EleWise.ELMA.Runtime;

#line default
#line hidden
#line 2 "..\..\Modules\VideoPreview.Web\Views\Shared\VideoFileFrame.cshtml"
using EleWise.ELMA.Security.Permissions;

#line default
#line hidden
#line 4 "..\..\Modules\VideoPreview.Web\Views\Shared\VideoFileFrame.cshtml"
using EleWise.ELMA.Services.Modules;

#line default
#line hidden
#line 5 "..\..\Modules\VideoPreview.Web\Views\Shared\VideoFileFrame.cshtml"
using EleWise.ELMA.Web.Controllers;

#line default
#line hidden
#line 6 "..\..\Modules\VideoPreview.Web\Views\Shared\VideoFileFrame.cshtml"
using EleWise.ELMA.Web.Mvc.Html;

#line default
#line hidden
#line 7 "..\..\Modules\VideoPreview.Web\Views\Shared\VideoFileFrame.cshtml"
using EleWise.ELMA.Web.Mvc.Models.Previews;

#line default
#line hidden
#line 1 "..\..\Modules\VideoPreview.Web\Views\Shared\VideoFileFrame.cshtml"
using VideoPreview.Web.Controllers;

#line default
#line hidden

#pragma warning disable 1591
/// <summary>
/// Shows the video inside a frame panel that loads the preview action, rather than writing the
/// video element itself.
/// </summary>
public class _Page_Modules_VideoPreview_Web_Views_Shared_VideoFileFrame_cshtml : System.Web.Mvc.WebViewPage<BaseFilePreviewInfo> {

        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(Context.ApplicationInstance));
            }
        }

        public _Page_Modules_VideoPreview_Web_Views_Shared_VideoFileFrame_cshtml() {
        }

    public override void Execute() {

WriteLiteral("\r\n");


#line 9 "..\..\Modules\VideoPreview.Web\Views\Shared\VideoFileFrame.cshtml"
 
    // Passes File.Id only, without the Uid fallback used for the element ids.
    string previewSrc = Url.Action("Preview", "Home", new { previewViewModuleId = "VideoPreview.Web", file = Model.File.Id });
    object prefix = ViewData["UniqueGlobalPrefix"] ?? String.Empty;
    string fileId = Model.File.Id ?? Model.File.Uid.ToString();
    string id = fileId.PrepareId();
    // Example: prefix "p1" and prepared id "42" give "preview_video_p142", the id the close script
    // targets.
    string panelId = String.Format("preview_video_{0}{1}", prefix, id);
    string fileElemId = String.Format("Video_{0}", Model.File.Uid);
    // The prefix is part of the name, so previews with different prefixes get separate close
    // functions. An empty prefix yields "ClosePreview_".
    string closeMethod = String.Format("ClosePreview_{0}", prefix);

#line default
#line hidden

WriteLiteral("\r\n");


#line 17 "..\..\Modules\VideoPreview.Web\Views\Shared\VideoFileFrame.cshtml"
// The panel's Src is the preview URL, so the framed page's content appears inside this fixed
// 700px-high panel.
Write(Html.FramePanel()
    .Id(panelId)
    .Style(s =>
    {
        s.width = "100%";
        // The "!important;" text is part of the stored value and ends up in the style as written.
        s["border"] = "2px solid #EEEADD !important;";
        s["height"] = "700px";
    })
    .Class("fit-to-container")
    .Src(previewSrc)
    .Render());

#line default
#line hidden

// Removes both the print and full-screen buttons before defining the close function.
WriteLiteral("\r\n\r\n<script type=\"text/javascript\">\r\n    $(\'#btnPrint\').remove();\r\n    $(\'#btnFullScreen" +
"\').remove();\r\n\r\n\r\n    var video = document.getElementById(\"");


#line 28 "..\..\Modules\VideoPreview.Web\Views\Shared\VideoFileFrame.cshtml"
                                       Write(fileElemId);

#line default
#line hidden

WriteLiteral("\");\r\n    function ");


#line 29 "..\..\Modules\VideoPreview.Web\Views\Shared\VideoFileFrame.cshtml"
        Write(closeMethod);

#line default
#line hidden

// Closing empties the panel and clears its src attribute, so the framed preview is unloaded
// instead of only paused.
WriteLiteral("() {\r\n        $(\'#");


#line 30 "..\..\Modules\VideoPreview.Web\Views\Shared\VideoFileFrame.cshtml"
   Write(panelId);

#line default
#line hidden

WriteLiteral("\').empty();\r\n        $(\'#");


#line 31 "..\..\Modules\VideoPreview.Web\Views\Shared\VideoFileFrame.cshtml"
   Write(panelId);

#line default
#line hidden

WriteLiteral("\').attr(\'src\', \'\');\r\n    }\r\n</script>\r\n\r\n");

    }
}
#pragma warning restore 1591
}
namespace __ASP {
    /// <summary>
    /// The private constructor prevents instances, so only the static methods are used.
    /// </summary>
    internal class FastObjectFactory_app_web_iwemr3p3 {
        private FastObjectFactory_app_web_iwemr3p3() {}
        /// <summary>
        /// Each method returns a new view instance per call, typed as object.
        /// </summary>
        private static object Create_ASP__Page_Modules_VideoPreview_Web_Views_Shared_Video_cshtml() {
            return new ASP._Page_Modules_VideoPreview_Web_Views_Shared_Video_cshtml();
        }

        private static object Create_ASP__Page_Modules_VideoPreview_Web_Views_Shared_VideoFileFrame_cshtml() {
            return new ASP._Page_Modules_VideoPreview_Web_Views_Shared_VideoFileFrame_cshtml();
        }
    }
}
