using System.Web.Mvc;
using EleWise.ELMA.Files;
using EleWise.ELMA.Web.Mvc.Models.Previews;

namespace VideoPreview.Web.Controllers
{
    /// <summary>
    /// The module's own pages: the frame of the VideoFileFrame view loads Preview.
    /// </summary>
    public class HomeController : Controller
    {
        /// <summary>
        /// The Video view for the host's file with that id; 404 when no file has it.
        /// </summary>
        public ActionResult Preview(string id)
        {
            var file = BinaryFileStore.Find(id);
            if (file == null)
            {
                return HttpNotFound();
            }
            return View("Video", new BaseFilePreviewInfo { File = file });
        }
    }
}
