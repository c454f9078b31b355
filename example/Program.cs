using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Web;
using System.Web.Hosting;
using System.Web.Mvc;
using System.Web.Routing;
using System.Web.WebPages;
using EleWise.ELMA.Files;
using EleWise.ELMA.Model.Attributes;
using EleWise.ELMA.Web.Mvc.Models.Previews;
using VideoPreview.Web.Controllers;

namespace VideoPreview.Example
{
    /// <summary>
    /// Does the ELMA host's part for the module: sets System.Web up, puts a file among the host's
    /// files, prints the module's identity and renders each view of each part for that file.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// The assemblies that hold the module's views, each with its FastObjectFactory.
        /// </summary>
        private static readonly string[] ViewAssemblies = { "VideoPreview.Web", "App_Web_u2uhdabn", "App_Web_iwemr3p3", "App_Web_wmnovlgn" };

        private const string CreatePrefix = "Create_ASP__Page_Modules_VideoPreview_Web_Views_Shared_";

        static Program()
        {
            // The application's paths, read by System.Web under Mono.
            AppDomain.CurrentDomain.SetData(".appVPath", "/");
            AppDomain.CurrentDomain.SetData(".appPath", AppDomain.CurrentDomain.BaseDirectory);
            RouteTable.Routes.MapRoute("Areas", "{area}/{controller}/{action}/{id}", new { id = UrlParameter.Optional },
                new { area = "EleWise.ELMA.SDK.Web|VideoPreview.Web" });
            RouteTable.Routes.MapRoute("Default", "{controller}/{action}/{id}", new { id = UrlParameter.Optional });
        }

        public static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine("usage: mono VideoPreview.Example.exe FILE-ID FILE-UID [PREFIX]");
                return 2;
            }
            var file = new BinaryFile { Id = args[0], Uid = new Guid(args[1]) };
            var prefix = args.Length > 2 ? args[2] : null;
            BinaryFileStore.Put(file);

            Console.WriteLine(Identity());
            foreach (var assemblyName in ViewAssemblies)
            {
                foreach (var view in Views(assemblyName))
                {
                    Console.WriteLine(string.Format("===== {0}: {1} =====", assemblyName, view));
                    Console.WriteLine(Render(assemblyName, view, new BaseFilePreviewInfo { File = file }, prefix));
                }
            }
            Console.WriteLine(string.Format("===== VideoPreview.Web: Home/Preview/{0} =====", file.Id));
            Console.WriteLine(Preview(file.Id, prefix));
            return 0;
        }

        /// <summary>
        /// The module's identity as the host reads it.
        /// </summary>
        public static string Identity()
        {
            var assemblyInfo = typeof(__ModuleInfo).Assembly.GetType("VideoPreview.__AssemblyInfo");
            return string.Format("ModuleId: {0}\nUID: {1}\nLocalizedName: {2}\nAssembly UID: {3}",
                __ModuleInfo.ModuleId, __ModuleInfo.UID, __ModuleInfo.LocalizedName,
                assemblyInfo.GetCustomAttribute<UidAttribute>().Uid);
        }

        /// <summary>
        /// The views that an assembly's FastObjectFactory creates.
        /// </summary>
        private static string[] Views(string assemblyName)
        {
            return Factory(assemblyName).GetMethods(BindingFlags.NonPublic | BindingFlags.Static)
                .Select(m => m.Name.Substring(CreatePrefix.Length, m.Name.Length - CreatePrefix.Length - "_cshtml".Length))
                .ToArray();
        }

        /// <summary>
        /// Creates the view through its assembly's FastObjectFactory, as ASP.NET's build manager does,
        /// and renders it for the model, with the prefix as ViewData["UniqueGlobalPrefix"].
        /// </summary>
        public static string Render(string assemblyName, string viewName, BaseFilePreviewInfo model, string prefix)
        {
            return Render(new HomeController(), assemblyName, viewName, new ViewDataDictionary(model), prefix);
        }

        /// <summary>
        /// What the frame of 003's VideoFileFrame loads: HomeController.Preview for the id, and the view it names.
        /// </summary>
        public static string Preview(string id, string prefix)
        {
            var controller = new HomeController();
            var result = controller.Preview(id);
            var status = result as HttpStatusCodeResult;
            if (status != null)
            {
                return string.Format("HTTP {0}", status.StatusCode);
            }
            var view = (ViewResult)result;
            return Render(controller, "VideoPreview.Web", view.ViewName, view.ViewData, prefix);
        }

        private static Type Factory(string assemblyName)
        {
            return Assembly.Load(assemblyName).GetTypes().Single(t => t.FullName.StartsWith("__ASP.FastObjectFactory_"));
        }

        private static string Render(ControllerBase controller, string assemblyName, string viewName, ViewDataDictionary viewData, string prefix)
        {
            var page = (WebViewPage)Factory(assemblyName)
                .GetMethod(CreatePrefix + viewName + "_cshtml", BindingFlags.NonPublic | BindingFlags.Static)
                .Invoke(null, null);
            viewData["UniqueGlobalPrefix"] = prefix;
            var writer = new StringWriter();
            // The request that the host answers with the page.
            var httpContext = new HttpContextWrapper(new HttpContext(new SimpleWorkerRequest("default.aspx", "", TextWriter.Null)));
            var controllerContext = new ControllerContext(httpContext, new RouteData(), controller);
            var view = new PageView(page);
            view.Render(new ViewContext(controllerContext, view, viewData, new TempDataDictionary(), writer), writer);
            return writer.ToString();
        }

        /// <summary>
        /// A precompiled page as a view, rendered the way RazorView does.
        /// </summary>
        private class PageView : IView
        {
            private readonly WebViewPage page;

            public PageView(WebViewPage page)
            {
                this.page = page;
            }

            public void Render(ViewContext viewContext, TextWriter writer)
            {
                page.ViewContext = viewContext;
                page.ViewData = viewContext.ViewData;
                page.InitHelpers();
                page.ExecutePageHierarchy(new WebPageContext(viewContext.HttpContext, null, null), writer, null);
            }
        }
    }
}
