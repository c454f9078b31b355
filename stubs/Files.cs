// Stands in for the ELMA platform: the host's files, kept in memory.
using System;
using System.Collections.Generic;

namespace EleWise.ELMA.Files
{
    public class BinaryFile
    {
        /// <summary>
        /// The file's id; may be null.
        /// </summary>
        public string Id { get; set; }

        public Guid Uid { get; set; }
    }

    public static class BinaryFileStore
    {
        private static readonly Dictionary<string, BinaryFile> files = new Dictionary<string, BinaryFile>();

        public static void Put(BinaryFile file)
        {
            files[file.Id] = file;
        }

        /// <summary>
        /// The file with that id, or null.
        /// </summary>
        public static BinaryFile Find(string id)
        {
            BinaryFile file;
            return id != null && files.TryGetValue(id, out file) ? file : null;
        }
    }
}

namespace EleWise.ELMA.Web.Mvc.Models.Previews
{
    public class BaseFilePreviewInfo
    {
        public EleWise.ELMA.Files.BinaryFile File { get; set; }
    }
}
