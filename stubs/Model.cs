// Stands in for the ELMA platform: the metadata attributes that the host reads off a module.
using System;

namespace EleWise.ELMA.Model.Attributes
{
    public class UidAttribute : Attribute
    {
        public UidAttribute(string uid)
        {
            Uid = uid;
        }

        public string Uid { get; private set; }
    }

    public class MetadataTypeAttribute : Attribute
    {
        public MetadataTypeAttribute(Type type)
        {
            Type = type;
        }

        public Type Type { get; private set; }
    }

    public class MetadataAccessLevelAttribute : Attribute
    {
        public MetadataAccessLevelAttribute(EleWise.ELMA.Model.Metadata.MetadataAccessLevel accessLevel)
        {
            AccessLevel = accessLevel;
        }

        public EleWise.ELMA.Model.Metadata.MetadataAccessLevel AccessLevel { get; private set; }
    }
}

namespace EleWise.ELMA.Model.Metadata
{
    public class AssemblyInfoMetadata
    {
    }

    public enum MetadataAccessLevel
    {
    }
}
