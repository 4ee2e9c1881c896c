// Replacement for ExifLib, which the NuGet registry here does not serve: the members that
// HPImportManager calls, handing the reading of the file on to MetadataExtractor.
using System;
using System.Collections.Generic;
using System.Linq;
using MetadataExtractor;
using MetadataExtractor.Formats.Exif;

namespace ExifLib
{
    /// <summary>
    /// EXIF tags by their tag numbers.
    /// </summary>
    public enum ExifTags
    {
        Model = 0x0110,
        DateTimeOriginal = 0x9003,
        SubsecTimeOriginal = 0x9291,
        ImageUniqueID = 0xA420
    }

    public sealed class ExifReader : IDisposable
    {
        private readonly IReadOnlyList<Directory> directories;

        /// <summary>
        /// A file of a kind that MetadataExtractor does not know has no tags.
        /// </summary>
        public ExifReader(string fileName)
        {
            try
            {
                directories = ImageMetadataReader.ReadMetadata(fileName);
            }
            catch (ImageProcessingException)
            {
                directories = new Directory[0];
            }
        }

        /// <summary>
        /// Returns whether the tag was found; T is DateTime or string.
        /// </summary>
        public bool GetTagValue<T>(ExifTags tag, out T result)
        {
            foreach (var directory in directories.OfType<ExifDirectoryBase>().Where(d => d.ContainsTag((int)tag)))
            {
                if (typeof(T) == typeof(DateTime))
                {
                    DateTime date;
                    if (directory.TryGetDateTime((int)tag, out date))
                    {
                        result = (T)(object)date;
                        return true;
                    }
                }
                else
                {
                    result = (T)(object)directory.GetString((int)tag);
                    return true;
                }
            }
            result = default(T);
            return false;
        }

        public void Dispose()
        {
        }
    }
}
