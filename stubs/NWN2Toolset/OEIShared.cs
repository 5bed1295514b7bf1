// Stand-in for the module toolset's resource and text types (see README.md): resource names,
// resource types, a folder's resources and localized strings.
namespace OEIShared.IO
{
    using System;
    using System.Collections.Generic;

    public class OEIResRef
    {
        public OEIResRef(string value)
        {
            this.Value = value;
        }

        public string Value { get; }

        public override string ToString()
        {
            return this.Value;
        }
    }

    /// <summary>
    /// Numbers each file extension the first time it is asked for, the same number ever after.
    /// </summary>
    public static class BWResourceTypes
    {
        private static readonly Dictionary<string, ushort> Types = new Dictionary<string, ushort>(StringComparer.OrdinalIgnoreCase);

        public static ushort GetResourceType(string extension)
        {
            ushort type;
            if (!Types.TryGetValue(extension, out type))
            {
                type = (ushort)(Types.Count + 1);
                Types.Add(extension, type);
            }

            return type;
        }
    }

    public class ResourceEntry
    {
        public ResourceEntry(OEIResRef resRef, ushort resourceType)
        {
            this.ResRef = resRef;
            this.ResourceType = resourceType;
        }

        public OEIResRef ResRef { get; }

        public ushort ResourceType { get; }
    }

    /// <summary>
    /// The resources recorded for a folder; the files themselves are written by their callers.
    /// </summary>
    public class ResourceRepository
    {
        public ResourceRepository(string directoryName)
        {
            this.DirectoryName = directoryName;
        }

        public string DirectoryName { get; }

        public List<ResourceEntry> Resources { get; } = new List<ResourceEntry>();

        public ResourceEntry CreateResource(OEIResRef resRef, ushort resourceType)
        {
            ResourceEntry entry = this.FindResource(resRef, resourceType);
            if (entry == null)
            {
                entry = new ResourceEntry(resRef, resourceType);
                this.Resources.Add(entry);
            }

            return entry;
        }

        public ResourceEntry FindResource(OEIResRef resRef, ushort resourceType)
        {
            return this.Resources.Find(entry => entry.ResRef.Value == resRef.Value && entry.ResourceType == resourceType);
        }
    }
}

namespace OEIShared.Utils
{
    public class LocalizedString
    {
        private readonly string text;

        public LocalizedString(string text)
        {
            this.text = text;
        }

        public override string ToString()
        {
            return this.text;
        }
    }
}
