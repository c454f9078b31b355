// Stands in for the ELMA platform: its localization.
namespace EleWise.ELMA
{
    public static class SR
    {
        /// <summary>
        /// The text to show; with no translation catalogue, the text itself.
        /// </summary>
        public static string T(string text)
        {
            return text;
        }
    }
}
