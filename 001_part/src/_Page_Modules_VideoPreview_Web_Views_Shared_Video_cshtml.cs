/*
 * Renders an HTML5 video preview for the file in the model. It builds an element id from the
 * file's Uid and writes a video element whose mp4 source points at the BinaryFiles Download action
 * for that same Uid. It then adds a localized fallback paragraph and a script that hides the
 * btnPrint element. The __ASP factory builds instances of this view through a private static
 * method.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    using EleWise.ELMA;
    using EleWise.ELMA.Attributes;
    using EleWise.ELMA.ComponentModel;
    using EleWise.ELMA.Conditions;
    using EleWise.ELMA.Logging;
    using EleWise.ELMA.Model.Entities;
    using EleWise.ELMA.Model.Services;
    using EleWise.ELMA.Runtime;
    using EleWise.ELMA.Runtime.Validation;
    using EleWise.ELMA.Security;
    using EleWise.ELMA.Security.Model;
    using EleWise.ELMA.Services;
    using EleWise.ELMA.Web;
    using EleWise.ELMA.Web.Controls;
    using EleWise.ELMA.Web.Extensions;
    using EleWise.ELMA.Web.Mock.Files;
    
    #line 1 "..\..\Modules\VideoPreview\Web\Views\Shared\Video.cshtml"
    using EleWise.ELMA.SDK.Web;
    
    #line default
    #line hidden
    
    #line 2 "..\..\Modules\VideoPreview\Web\Views\Shared\Video.cshtml"
    using EleWise.ELMA.Web.Mvc;
    
    #line default
    #line hidden
    
    #line 3 "..\..\Modules\VideoPreview\Web\Views\Shared\Video.cshtml"
    using EleWise.ELMA.Web.Mvc.Models;
    
    #line default
    #line hidden
    using EleWise.ELMA.Web.Mvc.Controllers;
    using EleWise.ELMA.Web.Mvc.Helpers;
    
    /// <summary>
    /// The model type is BaseFilePreviewInfo, and Execute dereferences Model.File, so a model with
    /// no File fails during rendering.
    /// </summary>
    public class _Page_Modules_VideoPreview_Web_Views_Shared_Video_cshtml : System.Web.Mvc.WebViewPage<EleWise.ELMA.Web.Mvc.Models.Previews.BaseFilePreviewInfo> {
        
        #line hidden
        public _Page_Modules_VideoPreview_Web_Views_Shared_Video_cshtml() {
        }
        /// <summary>
        /// The cast throws InvalidCastException if the running application instance is not a
        /// global_asax.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(Context.ApplicationInstance));
            }
        }
        /// <summary>
        /// The literal chunks and Write calls together form one HTML stream, so their order fixes
        /// the markup order.
        /// </summary>
        public override void Execute() {
            
WriteLiteral("\r\n");

            
            #line 1 "..\..\Modules\VideoPreview\Web\Views\Shared\Video.cshtml"
      
        // For example, a Uid whose string form is abc yields the id Video_abc, unique per
        // previewed file.
        var id = string.Format("Video_{0}", Model.File.Uid);

            
            #line default
            #line hidden
WriteLiteral("\r\n<div style=\"text-align:center; height:auto; width:auto;\">\r\n    <video id=");


            
            #line 8 "..\..\Modules\VideoPreview\Web\Views\Shared\Video.cshtml"
            // Write HTML-encodes the id before emitting it as the attribute value.
            Write(id);

            
            #line default
            #line hidden
WriteLiteral(" style=\"height:90%; width:100%;\" controls preload=\"auto\">\r\n        <source src=\"");


            
            #line 9 "..\..\Modules\VideoPreview\Web\Views\Shared\Video.cshtml"
      // The area route value and Id come from the model, so the URL downloads the same file whose
      // Uid formed the id.
      Write(Url.Action("Download", "BinaryFiles", new { area = "EleWise.ELMA.SDK.Web", Id = Model.File.Uid })); 

            
            #line default
            #line hidden
WriteLiteral("\" type=\'video/mp4\' />\r\n        <p>");


            
            #line 10 "..\..\Modules\VideoPreview\Web\Views\Shared\Video.cshtml"
      // Browsers that support the video element do not display this translated paragraph.
      Write(SR.T("Чтобы посмотреть данное видео, пожалуйста включите JavaScript и удостоверьтесь, что ваш браузер поддерживает HTML5"));

            
            #line default
            #line hidden
// The script relies on jQuery being loaded as $, and the sibling of btnPrint stays visible because
// its hiding line is commented out.
WriteLiteral("</p>\r\n    </video>\r\n</div>\r\n\r\n<script type=\"text/javascript\">\r\n        $(\'#btn" +
"Print\').hide();\r\n        //$(\'#btnPrint\').next().hide();\r\n    \r\n</script>" +
"");

        }
    }
}
namespace __ASP {
    /// <summary>
    /// The private constructor leaves only the static member usable.
    /// </summary>
    internal class FastObjectFactory_app_web_u2uhdabn {
        
        private FastObjectFactory_app_web_u2uhdabn() {
        }
        
        private static object Create_ASP__Page_Modules_VideoPreview_Web_Views_Shared_Video_cshtml() {
            return new ASP._Page_Modules_VideoPreview_Web_Views_Shared_Video_cshtml();
        }
    }
}
