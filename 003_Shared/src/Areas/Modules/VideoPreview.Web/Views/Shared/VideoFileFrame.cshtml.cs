namespace ASP
{
    using EleWise.ELMA.Security.Models;
    using EleWise.ELMA.Services;
    using EleWise.ELMA.Views;
    using EleWise.ELMA.Web;
    using EleWise.ELMA.Web.Extensions;
    using EleWise.ELMA.Web.Mvc;
    using EleWise.ELMA.Web.Mvc.DisplayModes;
    using EleWise.ELMA.Web.Mvc.Helpers;
    using EleWise.ELMA.Web.Mvc.Html;
    using EleWise.ELMA.Web.Mvc.Security;
    using EleWise.ELMA.Web.Mvc.UI.Views;
    using EleWise.ELMA;
    using System;
    using System.Data.Entity;
    using System.IO;
    using System.Linq.Expressions;
    using System.Net.Http;
    using System.Security.Principal;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Handlers;
    using System.Web.Hosting;
    using System.Web.Http;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Optimization;
    using System.Web.Profile;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.WebPages;

    #line hidden
    
    
    #line 2 "..\..\Areas\Modules\VideoPreview.Web\Views\Shared\VideoFileFrame.cshtml"
    using EleWise.ELMA.Web.Mvc.Models.Previews;
    
    #line default
    #line hidden
    
    
    [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Razor", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Areas/Modules/VideoPreview.Web/Views/Shared/VideoFileFrame.cshtml")]
    public class _Page_Modules_VideoPreview_Web_Views_Shared_VideoFileFrame_cshtml : System.Web.Mvc.WebViewPage<BaseFilePreviewInfo>
    {
        #line hidden
        
        public _Page_Modules_VideoPreview_Web_Views_Shared_VideoFileFrame_cshtml()
        {
        }
        protected global_asax ApplicationInstance
        {
            get
            {
                return ((global_asax)(Context.ApplicationInstance));
            }
        }
        public override void Execute()
        {

            
            #line 3 "..\..\Areas\Modules\VideoPreview.Web\Views\Shared\VideoFileFrame.cshtml"
Write(Environment.NewLine);

            
            #line default
            #line hidden
            
            #line 4 "..\..\Areas\Modules\VideoPreview.Web\Views\Shared\VideoFileFrame.cshtml"
 

    string url = Url.Action("Preview", "Home", new { area = "VideoPreview.Web", id = Model.File.Id });
    var prefix = ViewData["UniqueGlobalPrefix"] ?? string.Empty;
    
    
    var fileId = Model.File.Id;
    if (fileId == null)
    {
        fileId = Model.File.Uid.ToString();
    }

    var preparedFileId = UIExtensions.PrepareId(fileId);

    string frameId = string.Format("preview_video_{0}{1}", prefix, preparedFileId);
    string videoId = string.Format("Video_{0}", Model.File.Uid);
    var closeCallback = string.Format("ClosePreview_{0}", prefix);

            
            #line default
            #line hidden
            
            #line 22 "..\..\Areas\Modules\VideoPreview.Web\Views\Shared\VideoFileFrame.cshtml"
Write(Environment.NewLine);

            
            #line default
            #line hidden
            
            #line 23 "..\..\Areas\Modules\VideoPreview.Web\Views\Shared\VideoFileFrame.cshtml"
Write(Html
.FramePanel()
.Id(frameId)
.Style(styles =>
{
    styles.width = "100%";
    styles["border"] = "2px solid #EEEADD !important;";
    styles["height"] = "700px";
})
.Class("fit-to-container")
.Src(url)
.Render());

            
            #line default
            #line hidden
            
            #line 35 "..\..\Areas\Modules\VideoPreview.Web\Views\Shared\VideoFileFrame.cshtml"
Write(Environment.NewLine);

            
            #line default
            #line hidden
            
            #line 36 "..\..\Areas\Modules\VideoPreview.Web\Views\Shared\VideoFileFrame.cshtml"
Write(Environment.NewLine);

            
            #line default
            #line hidden
            WriteLiteral("<script type=\"text/javascript\">\r\n    $(\'#btnPrint\').remove();\r\n    $(\'#btnFullScr" +
"een\').remove();\r\n\r\n\r\n    var video = document.getElementById(\"");


            
            #line 44 "..\..\Areas\Modules\VideoPreview.Web\Views\Shared\VideoFileFrame.cshtml"
                                   Write(videoId);

            
            #line default
            #line hidden
            WriteLiteral("\");\r\n    function ");


            
            #line 45 "..\..\Areas\Modules\VideoPreview.Web\Views\Shared\VideoFileFrame.cshtml"
        Write(closeCallback);

            
            #line default
            #line hidden
            WriteLiteral("() {\r\n        $(\'#");


            
            #line 46 "..\..\Areas\Modules\VideoPreview.Web\Views\Shared\VideoFileFrame.cshtml"
      Write(frameId);

            
            #line default
            #line hidden
            WriteLiteral("\').empty();\r\n        $(\'#");


            
            #line 47 "..\..\Areas\Modules\VideoPreview.Web\Views\Shared\VideoFileFrame.cshtml"
      Write(frameId);

            
            #line default
            #line hidden
            WriteLiteral("\').attr(\'src\', \'\');\r\n    }\r\n</script>\r\n\r\n");


        }
    }
}
namespace ASP
{
    using EleWise.ELMA.Security.Models;
    using EleWise.ELMA.Services;
    using EleWise.ELMA.Views;
    using EleWise.ELMA.Web;
    using EleWise.ELMA.Web.Extensions;
    using EleWise.ELMA.Web.Mvc;
    using EleWise.ELMA.Web.Mvc.DisplayModes;
    using EleWise.ELMA.Web.Mvc.Helpers;
    using EleWise.ELMA.Web.Mvc.Html;
    using EleWise.ELMA.Web.Mvc.Security;
    using EleWise.ELMA.Web.Mvc.UI.Views;
    using EleWise.ELMA;
    using System;
    using System.Data.Entity;
    using System.IO;
    using System.Linq.Expressions;
    using System.Net.Http;
    using System.Security.Principal;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Handlers;
    using System.Web.Hosting;
    using System.Web.Http;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Optimization;
    using System.Web.Profile;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.WebPages;

    #line hidden
    
    
    #line 1 "..\..\Areas\Modules\VideoPreview.Web\Views\Shared\Video.cshtml"
    using EleWise.ELMA.Web.Mvc.Models.Previews;
    
    #line default
    #line hidden
    
    
    [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Razor", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Areas/Modules/VideoPreview.Web/Views/Shared/Video.cshtml")]
    public class _Page_Modules_VideoPreview_Web_Views_Shared_Video_cshtml : System.Web.Mvc.WebViewPage<BaseFilePreviewInfo>
    {
        #line hidden
        
        public _Page_Modules_VideoPreview_Web_Views_Shared_Video_cshtml()
        {
        }
        protected global_asax ApplicationInstance
        {
            get
            {
                return ((global_asax)(Context.ApplicationInstance));
            }
        }
        public override void Execute()
        {

            
            #line 2 "..\..\Areas\Modules\VideoPreview.Web\Views\Shared\Video.cshtml"
Write(Environment.NewLine);

            
            #line default
            #line hidden
            
            #line 3 "..\..\Areas\Modules\VideoPreview.Web\Views\Shared\Video.cshtml"
 

    var fileId = Model.File.Id;
    if (fileId == null)
    {
        fileId = Model.File.Uid.ToString();
    }

    var preparedFileId = UIExtensions.PrepareId(fileId);
    object prefix = ViewData["UniqueGlobalPrefix"] ?? string.Empty;

    string videoId = string.Format("Video_{0}", Model.File.Uid);
    string toolbarId = string.Format("previewImgToolbar_{0}{1}",prefix, preparedFileId);
    var closeCallback = string.Format("ClosePreview_{0}", prefix);

            
            #line default
            #line hidden
            WriteLiteral("\r\n\r\n<div id=\"");


            
            #line 17 "..\..\Areas\Modules\VideoPreview.Web\Views\Shared\Video.cshtml"
     Write(toolbarId);

            
            #line default
            #line hidden
            WriteLiteral("\" style=\"text-align:center; height:auto; width:auto;\">\r\n    <video id=");


            
            #line 18 "..\..\Areas\Modules\VideoPreview.Web\Views\Shared\Video.cshtml"
         Write(videoId);

            
            #line default
            #line hidden
            WriteLiteral(" controls preload=\"auto\">\r\n        <source src=\"");


            
            #line 19 "..\..\Areas\Modules\VideoPreview.Web\Views\Shared\Video.cshtml"
                      Write(Url.Action("Download", "BinaryFiles", new { area = "EleWise.ELMA.SDK.Web", fileUid = Model.File.Uid }));

            
            #line default
            #line hidden
            WriteLiteral("\" type=\'video/mp4\' />\r\n        <p>");


            
            #line 20 "..\..\Areas\Modules\VideoPreview.Web\Views\Shared\Video.cshtml"
      Write(SR.T("Чтобы воспроизвести данный файл удостоверьтесь, что ваш браузер поддерживает HTML5"));

            
            #line default
            #line hidden
            WriteLiteral("</p>\r\n    </video>\r\n</div>\r\n\r\n<script type=\"text/javascript\">\r\n    $(\'#btnPrint\').r" +
"emove();\r\n    $(\'#btnFullScreen\').remove();\r\n\r\n\r\n    var video = document.getElementBy" +
"Id(\"");


            
            #line 28 "..\..\Areas\Modules\VideoPreview.Web\Views\Shared\Video.cshtml"
                                   Write(videoId);

            
            #line default
            #line hidden
            WriteLiteral("\");\r\n    function ");


            
            #line 29 "..\..\Areas\Modules\VideoPreview.Web\Views\Shared\Video.cshtml"
        Write(closeCallback);

            
            #line default
            #line hidden
            WriteLiteral("() {\r\n        video.pause();\r\n    }\r\n</script>");


        }
    }
}
namespace __ASP {
    #line 1 "..\..\Areas\Modules\VideoPreview.Web\Views\Shared\Video.cshtml"
    using EleWise.ELMA.Web.Mvc.Models.Previews;
    
    #line default
    #line hidden
    using global::EleWise.ELMA;
    
    
    [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "2.0.0.0")]
    [System.Web.Compilation.BuildProviderAppliesToAttribute(System.Web.Compilation.BuildProviderAppliesTo.Web)]
    internal class FastObjectFactory_app_web_w5d4f2bm {
        
        private FastObjectFactory_app_web_w5d4f2bm() {
        }
        
        private static object Create_ASP__Page_Modules_VideoPreview_Web_Views_Shared_VideoFileFrame_cshtml() {
            return new ASP._Page_Modules_VideoPreview_Web_Views_Shared_VideoFileFrame_cshtml();
        }
        
        private static object Create_ASP__Page_Modules_VideoPreview_Web_Views_Shared_Video_cshtml() {
            return new ASP._Page_Modules_VideoPreview_Web_Views_Shared_Video_cshtml();
        }
    }
}
