/*
 * Renders each of the module's views through the example's Program, as the host would, and checks
 * the produced HTML for one file model. Model builds that file with a fixed Uid and the given id.
 * Render passes "p1" as the view's UniqueGlobalPrefix, and the tests expect element ids made of a
 * prefix, "p1" and the file id with '.' turned into '_'. The only shared state is the static
 * BinaryFileStore that the Preview test fills.
 */
using System;
using System.Web.Mvc;
using EleWise.ELMA.Files;
using EleWise.ELMA.Web.Mvc.Models.Previews;
using VideoPreview.Example;
using Xunit;

namespace VideoPreview.Tests
{
    /// <summary>
    /// The module's views as the host creates and renders them, through the example.
    /// </summary>
    public class ModuleTests
    {
        private const string Uid = "0f8fad5b-d9cb-469f-a165-70867728950e";

        /// <summary>
        /// Each call builds a new model. An id of null is allowed, and the no-id test uses it.
        /// </summary>
        private static BaseFilePreviewInfo Model(string id)
        {
            return new BaseFilePreviewInfo { File = new BinaryFile { Id = id, Uid = new Guid(Uid) } };
        }

        /// <summary>
        /// Each view assembly shows the video in its own way. A null close means that no close
        /// function and no video.pause() call are expected.
        /// </summary>
        [Theory]
        [InlineData("App_Web_u2uhdabn", "/EleWise.ELMA.SDK.Web/BinaryFiles/Download/" + Uid, false, null)]
        [InlineData("App_Web_iwemr3p3", "/EleWise.ELMA.SDK.Web/BinaryFiles/Download?fileUid=" + Uid, true, "ClosePreview")]
        [InlineData("VideoPreview.Web", "/EleWise.ELMA.SDK.Web/BinaryFiles/Download?fileUid=" + Uid, true, "ClosePreview_p1")]
        [InlineData("App_Web_wmnovlgn", "/BinaryFiles/Download?providerId=EleWise.ELMA.SDK.Web&amp;fileId=" + Uid, true, null)]
        public void VideoPlaysTheFileInAnHtml5Video(string assembly, string source, bool hasToolbar, string close)
        {
            var html = Program.Render(assembly, "Video", Model("clip.mp4"), "p1");

            Assert.Contains("<video id=Video_" + Uid + " ", html);
            Assert.Contains(string.Format("<source src=\"{0}\" type='video/mp4' />", source), html);
            Assert.Contains("удостоверьтесь, что ваш браузер поддерживает HTML5</p>", html);
            // The toolbar id joins "previewImgToolbar_", the prefix "p1" and "clip.mp4" with its
            // '.' made '_': previewImgToolbar_p1clip_mp4.
            Assert.Equal(hasToolbar, html.Contains("<div id=\"previewImgToolbar_p1clip_mp4\""));
            Assert.Equal(close != null, html.Contains("video.pause();"));
            if (close != null)
            {
                Assert.Contains(string.Format("function {0}() {{", close), html);
            }
        }

        /// <summary>
        /// The query strings appear as "&amp;amp;" because the src attribute is HTML-encoded.
        /// </summary>
        [Theory]
        [InlineData("VideoPreview.Web", "/VideoPreview.Web/Home/Preview/clip.mp4")]
        [InlineData("App_Web_iwemr3p3", "/Home/Preview?previewViewModuleId=VideoPreview.Web&amp;file=clip.mp4")]
        [InlineData("App_Web_wmnovlgn", "/Home/Preview?providerId=VideoPreview.Web&amp;fileId=clip.mp4")]
        public void VideoFileFrameShowsThePreviewInAFrame(string assembly, string src)
        {
            var html = Program.Render(assembly, "VideoFileFrame", Model("clip.mp4"), "p1");

            // The style attribute lists its declarations in the order the view sets them. Each
            // declaration loses any trailing ';' and gets exactly one back.
            Assert.Contains(string.Format("<iframe class=\"fit-to-container\" id=\"preview_video_p1clip_mp4\" src=\"{0}\" "
                + "style=\"width: 100%; border: 2px solid #EEEADD !important; height: 700px;\"></iframe>", src), html);
            Assert.Contains("function ClosePreview_p1() {", html);
            Assert.Contains("$('#preview_video_p1clip_mp4').empty();", html);
            Assert.Contains("$('#preview_video_p1clip_mp4').attr('src', '');", html);
        }

        /// <summary>
        /// With no file id, the expected ids end in the Uid instead, with its '-' made '_'.
        /// </summary>
        [Theory]
        [InlineData("App_Web_iwemr3p3", "Video", "previewImgToolbar_p1")]
        [InlineData("VideoPreview.Web", "Video", "previewImgToolbar_p1")]
        [InlineData("App_Web_wmnovlgn", "Video", "previewImgToolbar_p1")]
        [InlineData("App_Web_iwemr3p3", "VideoFileFrame", "preview_video_p1")]
        [InlineData("VideoPreview.Web", "VideoFileFrame", "preview_video_p1")]
        [InlineData("App_Web_wmnovlgn", "VideoFileFrame", "preview_video_p1")]
        public void AFileWithNoIdIsNamedByItsUid(string assembly, string view, string idPrefix)
        {
            var html = Program.Render(assembly, view, Model(null), "p1");

            Assert.Contains(string.Format("id=\"{0}{1}\"", idPrefix, Uid.Replace('-', '_')), html);
        }

        [Fact]
        public void TheFramesPreviewRendersTheVideoOfAStoredFileAndAnswers404ForAnUnknownId()
        {
            // The store is static, so this file stays stored for the rest of the test run.
            // HomeController.Preview finds the file by its id.
            BinaryFileStore.Put(Model("stored.mp4").File);

            var html = Program.Preview("stored.mp4", "p1");

            Assert.Contains("<div id=\"previewImgToolbar_p1stored_mp4\"", html);
            Assert.Contains("<video id=Video_" + Uid + " ", html);
            // An id with no stored file makes Preview answer HttpNotFound, which the example
            // prints as its status code.
            Assert.Equal("HTTP 404", Program.Preview("unknown.mp4", "p1"));
        }

        [Fact]
        public void TheModulesIdentityIsWhatTheHostReads()
        {
            // The module id, UID and name come from __ModuleInfo. The assembly UID comes from the
            // UidAttribute on VideoPreview.__AssemblyInfo.
            Assert.Equal("ModuleId: VideoPreview\nUID: bb4caba8-c2dd-4e14-ae58-8fdcf67c6d89\nLocalizedName: VideoPreview\n"
                + "Assembly UID: e7c760a2-af44-4e57-868f-f62b80468609", Program.Identity());
        }
    }
}
