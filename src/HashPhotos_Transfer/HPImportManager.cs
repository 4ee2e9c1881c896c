/*
 * Moves one imported photo or video into a dated subfolder under a root folder and renames it
 * there. ImportFileAtFilePath settles a date (the caller's, then EXIF for non-videos, then the
 * file's creation time). It builds the subfolder from subfolderFormat and the name from
 * fileNameStyle, then cleans invalid characters. If the target already holds identical bytes, the
 * source is deleted; otherwise the source is moved to a name made unique with "(n)". The public
 * setting fields are read on every call, so set them before importing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using ExifLib;
using System.Security.Cryptography;

namespace HashPhotos_Transfer
{
    /// <summary>
    /// Settings live in public fields rather than parameters, so one instance applies the same
    /// naming and foldering to a whole batch of files.
    /// </summary>
    class HPImportManager
    {
        /// <summary>
        /// Base folder that every generated subfolder is combined with and created under.
        /// </summary>
        public string rootPath;

        public HPImportFileNameStyle fileNameStyle;
        public HPImportSubfolderFormat subfolderFormat = HPImportSubfolderFormat.Month;
        /// <summary>
        /// Used only with the Custom style. While it is empty, the Custom style leaves the caller's
        /// fileName as it is.
        /// </summary>
        public string fileNameFormat = "";

        /// <summary>
        /// Used only by the Sequential style. With an empty prefix, names are plain numbers such as
        /// "1.jpg".
        /// </summary>
        public string sequentialPrefix = "";
        public HPImportManager(string rootPath)
        {
            this.rootPath = rootPath;
        }

        /// <summary>
        /// Returns the final path. The source file is gone afterwards: moved, or deleted when
        /// another file at the target holds identical bytes.
        /// </summary>
        public string ImportFileAtFilePath(string filePath, string fileName, DateTime? date, string originalFileName=null)
        {
            // The extension is compared upper-cased, so ".mov" and ".MOV" both count as video.
            // Videos never have EXIF read.
            string[] videoExts = { ".MP4", ".MOV", ".M4V", ".AVI" };
            string fileNameWithoutExtension = Path.GetFileNameWithoutExtension(fileName);
            string pathExtension = Path.GetExtension(fileName);

            bool isVideo = videoExts.Contains(pathExtension.ToUpper());

            DateTime? processedDate = date;

            string cameraModel = "Unknown";
            string dimensions = "Unknown";
            int burstIndex = 0;

            // EXIF is opened only when a value would be used: no date was supplied, the Custom
            // format names an EXIF-based token, or the DateTime style needs a burst index.
            bool readExifData = false;

            if (!isVideo)
            {
                if (!processedDate.HasValue)
                {
                    readExifData = true;
                }

                if (fileNameStyle == HPImportFileNameStyle.Custom)
                {
                    if (fileNameFormat.Contains("{CameraModel}") || fileNameFormat.Contains("{Dimensions}") || fileNameFormat.Contains("{Time}"))
                    {
                        readExifData = true;
                    }
                }

                if (fileNameStyle == HPImportFileNameStyle.DateTime)
                {
                    readExifData = true;
                }

                if (readExifData)
                {
                    // The reader is disposed at the end of this block, so the file is closed
                    // before File.Move or File.Delete touch it later.
                    using (ExifReader reader = new ExifReader(filePath))
                    {
                        DateTime dateTimeOriginal;
                        if (reader.GetTagValue<DateTime>(ExifTags.DateTimeOriginal, out dateTimeOriginal))
                        {
                            // DateTimeOriginal replaces even a caller-supplied date when EXIF was
                            // read only because of the style or format.
                            processedDate = dateTimeOriginal;
                        }
                        
                        string model;
                        if (reader.GetTagValue<string>(ExifTags.Model, out model))
                        {
                            cameraModel = model;
                        }

                        string imageUniqueID;
                        // ImageUniqueID wins, and SubsecTimeOriginal is tried only when that tag
                        // is missing. A failed TryParse leaves burstIndex at 0. For example,
                        // SubsecTimeOriginal "42" gives burst index 42.
                        if (reader.GetTagValue<string>(ExifTags.ImageUniqueID, out imageUniqueID))
                        {
                            // A non-numeric ImageUniqueID, such as the usual hexadecimal one, or
                            // SubsecTimeOriginal gives no burst index.
                            int.TryParse(imageUniqueID, out burstIndex);
                        }else  if (reader.GetTagValue<string>(ExifTags.SubsecTimeOriginal, out imageUniqueID))
                        {
                            int.TryParse(imageUniqueID, out burstIndex);
                        }
                    }
                }
            }

            // Videos without a supplied date, and photos without DateTimeOriginal, take the file's
            // creation time. From here on processedDate holds a value.
            if (!processedDate.HasValue)
            {
                processedDate = System.IO.File.GetCreationTime(filePath);
            }

            int year = processedDate?.Year ?? 0;
            int month = processedDate?.Month ?? 0;
            int day = processedDate?.Day ?? 0;

            string newDirectory = "";

            // Months and days are padded to two digits. For month 3 and day 9: Month gives
            // "YYYY.03", Date gives "YYYY.03.09", and YearMonthDay gives nested folders
            // YYYY/03/09. Any other value leaves newDirectory empty, so the file lands directly in
            // rootPath.
            switch (subfolderFormat)
            {
                case HPImportSubfolderFormat.Year:
                    newDirectory = year.ToString();
                    break;
                case HPImportSubfolderFormat.Month:
                    newDirectory = year.ToString() + "." + month.ToString("D2");
                    break;
                case HPImportSubfolderFormat.Date:
                    newDirectory = year.ToString() + "." + month.ToString("D2") + "." + day.ToString("D2");
                    break;
                case HPImportSubfolderFormat.YearMonth:
                    newDirectory = Path.Combine(year.ToString(), month.ToString("D2"));
                    break;
                case HPImportSubfolderFormat.YearDate:
                    newDirectory = Path.Combine(year.ToString(), month.ToString("D2")+"."+day.ToString("D2"));
                    break;
                case HPImportSubfolderFormat.YearMonthDay:
                    newDirectory = Path.Combine(year.ToString(), month.ToString("D2"), day.ToString("D2"));
                    break;
                default:
                    break;
            }

            string newDirectoryPath = Path.Combine(rootPath, newDirectory);

            if (!Directory.Exists(newDirectoryPath))
            {
                // CreateDirectory also creates the intermediate year folder used by the nested
                // formats.
                Directory.CreateDirectory(newDirectoryPath);
            }

            switch (fileNameStyle)
            {
                // Without an originalFileName, the caller's fileName is kept unchanged.
                case HPImportFileNameStyle.OriginalFileName:

                    if (originalFileName != null)
                    {
                        fileName = originalFileName;
                    }
                    break;
                case HPImportFileNameStyle.DateTime:
                    // A burst index keeps same-second shots apart: burst 7 gives
                    // "yyyyMMdd_HHmmss_007.ext". Without one, such shots share a name and later
                    // get "(2)" from UniqueFileName.
                    if (burstIndex > 0)
                    {

                        if (processedDate?.ToString("yyyyMMdd_HHmmss") is string dateString)
                        {
                            fileName = dateString + "_" + burstIndex.ToString("D3") + pathExtension;
                        }
                        else
                        {
                            fileName = "Unknown" + pathExtension;
                        }
                    }
                    else
                    {
                        fileName = ((processedDate?.ToString("yyyyMMdd_HHmmss")) ?? "Unknown") + pathExtension;
                    }


                    break;
                case HPImportFileNameStyle.Sequential:
                    // The number depends on the files already in the target folder, so it is
                    // chosen after the folder exists.
                    fileName = SequentialFileName(sequentialPrefix, pathExtension, newDirectoryPath);
                    break;

                case HPImportFileNameStyle.Custom:
                    // Tokens are replaced in sequence on the growing name. {FileName} is the stem
                    // of fileName, and {OriginalFileName} falls back to that stem. The format
                    // should not contain an extension, because the source extension is appended at
                    // the end.
                    if (fileNameFormat.Length > 0)
                    {
                        fileName = fileNameFormat.Replace("{FileName}", fileNameWithoutExtension);
                        if (fileNameFormat.Contains("{OriginalFileName}"))
                        {
                            string originalFileNameWithoutExtension;
                            if (originalFileName != null)
                            {
                                originalFileNameWithoutExtension = Path.GetFileNameWithoutExtension(originalFileName);
                            }
                            else
                            {
                                originalFileNameWithoutExtension = fileNameWithoutExtension;
                            }
                            fileName = fileName.Replace("{OriginalFileName}", originalFileNameWithoutExtension);
                        }
                        fileName = fileName.Replace("{Dimensions}", dimensions);
                        fileName = fileName.Replace("{CameraModel}", cameraModel);
                        // The burst suffix is appended to the end of the whole name, not placed
                        // next to {Time}, and only when {Time} appears.
                        if (fileName.Contains("{Date}") || fileName.Contains("{Time}"))
                        {
                            string dateText = (processedDate?.ToString("yyyyMMdd")) ?? "Unknown";
                            string time = (processedDate?.ToString("HHmmss")) ?? "Unknwon";
                            fileName = fileName.Replace("{Date}", dateText);
                            if (fileName.Contains("{Time}"))
                            {
                                fileName = fileName.Replace("{Time}", time);
                                if (burstIndex > 0)
                                {
                                    fileName = fileName + "_" + burstIndex.ToString("D3");
                                }
                            }
                        }

                        fileName += pathExtension;
                    }
                    break;
                default:
                    break;
            }

            // Every invalid character becomes '-', including directory separators. A camera model
            // or format containing '/' therefore cannot create extra subfolders.
            foreach(char c in System.IO.Path.GetInvalidFileNameChars())
            {
                fileName = fileName.Replace(c, '-');
            }
            string newPath = Path.Combine(newDirectoryPath, fileName);

            // This duplicate check runs before numbering. An identical file already at the target
            // is kept, the source is removed, and that file's path is returned with its creation
            // time untouched.
            if (IsSameFile(filePath, newPath))
            {
                // A file that already sits at its target path is that copy, and is kept.
                if (!string.Equals(Path.GetFullPath(filePath), Path.GetFullPath(newPath), StringComparison.OrdinalIgnoreCase))
                {
                    File.Delete(filePath);
                }
                return newPath;
            }

            // The target is either free or holds different bytes, so a free numbered variant is
            // chosen instead of overwriting.
            fileName = UniqueFileName(fileName, newDirectoryPath);
            newPath = Path.Combine(newDirectoryPath, fileName);

            File.Move(filePath, newPath);

            // Stamping the creation time makes the moved file carry the settled date.
            File.SetCreationTime(newPath, processedDate ?? default(DateTime));
            return newPath;
        }

        /// <summary>
        /// Returns false when the second path does not exist. The length comparison avoids reading
        /// and hashing both files whenever sizes differ.
        /// </summary>
        private bool IsSameFile(string filePath1, string filePath2)
        {
            if (!File.Exists(filePath2))
            {
                return false;
            }

            FileInfo file1 = new System.IO.FileInfo(filePath1);
            FileInfo file2 = new System.IO.FileInfo(filePath2);

            if(file1.Length != file2.Length)
            {
                return false;
            }

            string hash1 = CheckMD5(filePath1);
            string hash2 = CheckMD5(filePath2);

            if (hash1 != hash2)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Check the MD5 Sum of the File in the filename
        /// </summary>
        /// <param name="filename">the Path to the File</param>
        string CheckMD5(string filename)
        {
            // Digest bytes are written as hex only for comparison, so equal strings mean equal
            // digests.
            using (MD5 md5 = MD5.Create())
            {
                using (FileStream stream = File.OpenRead(filename))
                    return BitConverter.ToString(md5.ComputeHash(stream));
            }
        }


        /// <summary>
        /// Stems are collected from every file regardless of extension, and the smallest free
        /// number from 1 up is chosen. With "IMG1.jpg" and "IMG2.mov" present and prefix "IMG", the
        /// result is "IMG3". If only "IMG2" exists, the gap is filled with "IMG1". The
        /// List.Contains check is case-sensitive.
        /// </summary>
        public string SequentialFileName(string prefix, string pathExtension, string directory)
        {
            List<string> fileNames = new List<string>();

            foreach (string filePath in Directory.EnumerateFiles(directory))
            {
                string fileName = Path.GetFileNameWithoutExtension(filePath);
                fileNames.Add(fileName);
            }

            int sequential = 1;
            string fileNameProposal = prefix + sequential;
            while (fileNames.Contains(fileNameProposal))
            {
                sequential += 1;
                fileNameProposal = prefix + sequential;
            }
            fileNameProposal += pathExtension;
            
            return fileNameProposal;
        }

        /// <summary>
        /// The unchanged name is tried first, then counting starts at 2. If "photo.jpg" and
        /// "photo(2).jpg" both exist, the result is "photo(3).jpg".
        /// </summary>
        public string UniqueFileName(string fileName, string directory)
        {

            int counter = 2;
            string baseName = Path.GetFileNameWithoutExtension(fileName);
            string extension = Path.GetExtension(fileName);

            string newPath = Path.Combine(directory, baseName + extension);
            while (File.Exists(newPath))
            {
                string tempFileName = baseName + "(" + counter + ")" + extension;
                newPath = Path.Combine(directory, tempFileName);
                counter++;
            }
            return Path.GetFileName(newPath);
        }

        /// <summary>
        /// Expects EXIF text in the form "YYYY:MM:DD HH:MM:SS". Fewer than two space-separated
        /// sections, or a missing or non-numeric part, returns null. The DateTime constructor sits
        /// outside the try, so numbers that are present but out of range, such as month 13, are not
        /// turned into null.
        /// </summary>
        private DateTime? DateFromExifDateString(string dateString)
        {
            string[] sections = dateString.Split(' ');
            if (sections.Length < 2)
            {
                return null;
            }
            string[] dateSections = sections[0].Split(':');
            string[] timeSections = sections[1].Split(':');

            int year, month, day, hour, minute, second;
            try
            {
                year = Convert.ToInt32(dateSections[0]);
                month = Convert.ToInt32(dateSections[1]);
                day = Convert.ToInt32(dateSections[2]);
                hour = Convert.ToInt32(timeSections[0]);
                minute = Convert.ToInt32(timeSections[1]);
                second = Convert.ToInt32(timeSections[2]);
            }
            catch
            {
                return null;
            }
            return new DateTime(year, month, day, hour, minute, second);

        }
    }
}
