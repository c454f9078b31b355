/*
 * Holds the VideoPreview module's identity: its id string, a GUID kept both as a string constant
 * and as a parsed Guid, and a display name.
 */
using System;
using EleWise.ELMA.Model.Modules;
using EleWise.ELMA.Model.Services;
using EleWise.ELMA.Security;
using EleWise.ELMA.Services;
namespace VideoPreview
{
	public static class __ModuleInfo
	{
		/// <summary>
		/// VideoPreview
		/// </summary>
		public const string ModuleId = "VideoPreview";
		/// <summary>
		/// bb4caba8-c2dd-4e14-ae58-8fdcf67c6d89
		/// </summary>
		public const string UID_S = "bb4caba8-c2dd-4e14-ae58-8fdcf67c6d89";
		/// <summary>
		/// bb4caba8-c2dd-4e14-ae58-8fdcf67c6d89
		/// </summary>
		public static readonly Guid UID = new Guid("bb4caba8-c2dd-4e14-ae58-8fdcf67c6d89");
		/// <summary>
		/// Not readonly, so other code can reassign it; it is translated once, when the class is
		/// first initialized, from the text VideoPreview.
		/// </summary>
		public static string LocalizedName = EleWise.ELMA.SR.T("VideoPreview");
	}
}
