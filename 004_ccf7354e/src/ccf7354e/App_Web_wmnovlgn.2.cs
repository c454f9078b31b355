/*
 * Renders two video preview views for a file model. The frame view builds a URL to the Home
 * controller's Preview action and writes a frame panel that loads it. It also writes a script that
 * removes the print and full-screen buttons and defines a close function that empties the frame
 * and clears its src. The inner view writes an HTML5 video element whose source is the file's
 * download URL. Both views build element ids from the file and an optional "UniqueGlobalPrefix"
 * ViewData entry, and a factory class creates instances of each view.
 */
namespace ASP {
    using ELMAWebMvc = EleWise.ELMA.Web.Mvc;
    using ELMA = EleWise.ELMA;
    using System.Web.Mvc;
    using System.Web.WebPages;
    using ELMAWeb = EleWise.ELMA.Web;
    using EleWise.ELMA.Web.Mvc.Html;
    using System.IO;
    using System;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web;
    
    
    public class _Page_Modules_VideoPreview_Web_Views_Shared_VideoFileFrame_cshtml : System.Web.Mvc.WebViewPage<EleWise.ELMA.Web.Mvc.Models.Previews.BaseFilePreviewInfo> {
        
        public _Page_Modules_VideoPreview_Web_Views_Shared_VideoFileFrame_cshtml() {
        }
        
        /// <summary>
        /// Casts the request's application instance to global_asax, so any other application type
        /// throws InvalidCastException here.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        public override void Execute() {
            
            #line 1 "~/Modules/VideoPreview.Web/Views/Shared/VideoFileFrame.cshtml"
  
    // The frame loads the Preview action with provider "VideoPreview.Web" and the file's Id, so
    // the page inside the frame is produced by that action.
    var frameSource = Url.Action("Preview", "Home", new { providerId = "VideoPreview.Web", fileId = Model.File.Id });
    // When ViewData has no prefix, the empty string is used, so the ids and the close function
    // name below carry only their fixed parts.
    var prefix = ViewData["UniqueGlobalPrefix"] ?? string.Empty;
    // The file's Id is used when it is non-null, otherwise its Uid as text, and the result is
    // passed through PrepareId before it goes into an element id.
    var postfix = EleWise.ELMA.Web.Mvc.Html.UIExtensions.PrepareId(Model.File.Id ?? Model.File.Uid.ToString());
    var frameId = string.Format("preview_video_{0}{1}", prefix, postfix);
    // Uses the same "Video_{Uid}" format as the video element in the inner view, so the script can
    // look that element up by id.
    var videoId = string.Format("Video_{0}", Model.File.Uid);
    // The function name depends only on the prefix and not on the file. For example, prefix "p1"
    // gives ClosePreview_p1.
    var closeCallback = string.Format("ClosePreview_{0}", prefix);

            
            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("\r\n");

            
            #line 11 "~/Modules/VideoPreview.Web/Views/Shared/VideoFileFrame.cshtml"
// Fixes the frame at full width and 700px high with a border; the "!important;" text is placed
// inside the border value itself.
Write(Html
        .FramePanel()
        .Id(frameId)
        .Style(a =>
        {
            a.width = "100%";
            a["border"] = "2px solid #EEEADD !important;";
            a["height"] = "700px";
        })
        .Class("fit-to-container")
        .Src(frameSource)
        .Render()
        );

            
            #line default
            #line hidden
// The script runs when this markup is inserted and removes the #btnPrint and #btnFullScreen
// elements from the surrounding page.
WriteLiteral("\r\n\r\n<script type=\"text/javascript\">\r\n        $(\'#btnPrint\').remove();\r\n        " +
"$(\'#btnFullScreen\').remove();\r\n\r\n\r\n        var video = document.getElementById(\"" +
"");

            
            #line 22 "~/Modules/VideoPreview.Web/Views/Shared/VideoFileFrame.cshtml"
                   Write(videoId);

            
            #line default
            #line hidden
WriteLiteral("\");\r\n        function ");

            
            #line 23 "~/Modules/VideoPreview.Web/Views/Shared/VideoFileFrame.cshtml"
            Write(closeCallback);

            
            #line default
            #line hidden
// The close function first empties the frame element with jQuery.
WriteLiteral("() {\r\n            $(\'#");

            
            #line 24 "~/Modules/VideoPreview.Web/Views/Shared/VideoFileFrame.cshtml"
               Write(frameId);

            
            #line default
            #line hidden
WriteLiteral("\').empty();\r\n            $(\'#");

            
            #line 25 "~/Modules/VideoPreview.Web/Views/Shared/VideoFileFrame.cshtml"
               Write(frameId);

            
            #line default
            #line hidden
// It then sets src to an empty string so the frame no longer points at the preview URL.
WriteLiteral("\').attr(\'src\', \'\');\r\n        }\r\n</script>\r\n");

        }
    }
    
    public class _Page_Modules_VideoPreview_Web_Views_Shared_Video_cshtml : System.Web.Mvc.WebViewPage<EleWise.ELMA.Web.Mvc.Models.Previews.BaseFilePreviewInfo> {
        public _Page_Modules_VideoPreview_Web_Views_Shared_Video_cshtml() {
        }
        
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        public override void Execute() {
WriteLiteral("\r\n");
            
            #line 1 "~/Modules/VideoPreview.Web/Views/Shared/Video.cshtml"
  
    // Uses the same Id-or-Uid postfix rule as the frame view, so both views derive matching
    // suffixes for one file.
    var postfix = EleWise.ELMA.Web.Mvc.Html.UIExtensions.PrepareId(Model.File.Id ?? Model.File.Uid.ToString());
    var prefix = ViewData["UniqueGlobalPrefix"] ?? string.Empty;
    var videoId = string.Format("Video_{0}", Model.File.Uid);
    var toolbarId = string.Format("previewImgToolbar_{0}{1}", prefix, postfix);

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n");

WriteLiteral("<div id=\"");

            
            #line 7 "~/Modules/VideoPreview.Web/Views/Shared/Video.cshtml"
   // The toolbarId is written as the id of the wrapper div around the video.
   Write(toolbarId);

            
            #line default
            #line hidden
WriteLiteral("\" style=\"text-align:center; height:auto; width:auto;\">\r\n    <video id=");

            
            #line 8 "~/Modules/VideoPreview.Web/Views/Shared/Video.cshtml"
          Write(videoId);

            
            #line default
            #line hidden
WriteLiteral(" style=\"height:95%; width:100%;\" controls preload=\"auto\">\r\n        <source sr" +
"c=\"");

            
            #line 9 "~/Modules/VideoPreview.Web/Views/Shared/Video.cshtml"
          // The source points to the BinaryFiles Download action, keyed by the file's Uid. The
          // type attribute is always declared as video/mp4, whatever the file's actual format.
          Write(Url.Action("Download", "BinaryFiles", new { providerId = "EleWise.ELMA.SDK.Web", fileId = Model.File.Uid }));

            
            #line default
            #line hidden
WriteLiteral("\" type=\'video/mp4\' />\r\n        <p>");

            
            #line 10 "~/Modules/VideoPreview.Web/Views/Shared/Video.cshtml"
      // SR.T returns translated text, which only browsers that cannot play the video element
      // display.
      Write(EleWise.ELMA.SR.T("Чтобы воспроизвести данный файл удостоверьтесь, что ваш браузер поддерживает HTML5"));

            
            #line default
            #line hidden
WriteLiteral("</p>\r\n    </video>\r\n</div>");

        }
    }
}

namespace __ASP {
    using System;
    
    
    /// <summary>
    /// Its private constructor stops instances from being created; its static methods each return a
    /// new instance of one of the two views.
    /// </summary>
    internal class FastObjectFactory_app_web_wmnovlgn {
        private FastObjectFactory_app_web_wmnovlgn() {
        }
        
        private static object Create_ASP__Page_Modules_VideoPreview_Web_Views_Shared_VideoFileFrame_cshtml() {
            return new ASP._Page_Modules_VideoPreview_Web_Views_Shared_VideoFileFrame_cshtml();
        }
        
        private static object Create_ASP__Page_Modules_VideoPreview_Web_Views_Shared_Video_cshtml() {
            return new ASP._Page_Modules_VideoPreview_Web_Views_Shared_Video_cshtml();
        }
    }
}
