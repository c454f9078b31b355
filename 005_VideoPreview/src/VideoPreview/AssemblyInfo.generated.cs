/*
 * Tags the VideoPreview assembly with a fixed GUID and ELMA metadata attributes, and exposes that
 * GUID both as a string constant and as a Guid property.
 */
using System;
using EleWise.ELMA.Model.Attributes;
using EleWise.ELMA.Model.Metadata;
using EleWise.ELMA.Model.Services;
using EleWise.ELMA.Model.Views;
namespace VideoPreview
{
	[EleWise.ELMA.Model.Attributes.UidAttribute("e7c760a2-af44-4e57-868f-f62b80468609")]
	[EleWise.ELMA.Model.Attributes.MetadataTypeAttribute(typeof(EleWise.ELMA.Model.Metadata.AssemblyInfoMetadata))]
	[EleWise.ELMA.Model.Attributes.MetadataAccessLevelAttribute((EleWise.ELMA.Model.Metadata.MetadataAccessLevel) (1000))]
	internal class __AssemblyInfo
	{
		/// <summary>
		/// e7c760a2-af44-4e57-868f-f62b80468609
		/// </summary>
		public const string UID_S = "e7c760a2-af44-4e57-868f-f62b80468609";
		/// <summary>
		/// e7c760a2-af44-4e57-868f-f62b80468609
		/// </summary>
		public static Guid UID
		{
			get
			{
				return _UID;
			}
		}
		/// <summary>
		/// Parsed from the same text as UID_S, so both must be changed together or the string and
		/// Guid forms will disagree.
		/// </summary>
		private static Guid _UID = new Guid("e7c760a2-af44-4e57-868f-f62b80468609");
	}
}
