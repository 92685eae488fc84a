using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Xml.Linq;

namespace PublicTool
{
    /// <summary>
    /// Mends a package before SpreadsheetDocument.Open reads it: a relationship target that is
    /// not a valid URI makes the open fail.
    /// </summary>
    public class UriFixer
    {
        /// <summary>
        /// Rewrites, inside the package, each relationship target that is not a valid URI to the
        /// handler's result for it.
        /// </summary>
        public static void FixInvalidUri(Stream fs, Func<string, Uri> invalidUriHandler)
        {
            XNamespace relNs = "http://schemas.openxmlformats.org/package/2006/relationships";
            using (ZipArchive za = new ZipArchive(fs, ZipArchiveMode.Update))
            {
                foreach (ZipArchiveEntry entry in za.Entries.Where(e => e.Name.EndsWith(".rels", StringComparison.OrdinalIgnoreCase)).ToList())
                {
                    XDocument entryXDoc;
                    using (Stream entryStream = entry.Open())
                    {
                        entryXDoc = XDocument.Load(entryStream);
                    }
                    bool changed = false;
                    foreach (XElement relationship in entryXDoc.Descendants(relNs + "Relationship"))
                    {
                        XAttribute target = relationship.Attribute("Target");
                        if (target != null && !Uri.TryCreate(target.Value, UriKind.RelativeOrAbsolute, out Uri _))
                        {
                            target.Value = invalidUriHandler(target.Value).ToString();
                            changed = true;
                        }
                    }
                    if (changed)
                    {
                        string fullName = entry.FullName;
                        entry.Delete();
                        using (Stream newStream = za.CreateEntry(fullName).Open())
                        {
                            entryXDoc.Save(newStream);
                        }
                    }
                }
            }
        }
    }
}
