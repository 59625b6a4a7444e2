/*
 * Builds file and folder paths under the user's roaming application-data folder, mostly as
 * AppData\product\sub-product, where each folder name is a resource default that ConfigAppDomain
 * can override by key. The file resolvers create any missing folders, then apply a
 * FileExistsAction to a file already present: leave it, delete it, or pick the first free numbered
 * name. The XML helpers first resolve a path through GetFileName or GetFullPath and then hand off
 * to Serializer, so folder creation and deletion happen before any write. The class also probes
 * write access and edits Revit's library path table; all members are static and share no state.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using Autodesk.Revit.UI;
using System.Collections.Generic;
using JaldeRa.Utilities;
using JaldeRa.Utilities.Properties;
using Ac.ProgressBar;
using System.Windows.Forms;
using System.Web;

namespace JaldeRa.Utilities.AppDomainUtils
{
    public class ApplicationData
    {
        #region methods
        /// <summary>
        /// Maps true to Delete and false to None, so this overload never produces a numbered name;
        /// the FileExistsAction overload holds the full rules.
        /// </summary>
        public static string GetFileName(string FileName, bool DeleteIfExist)
        {
            return GetFileName(FileName, DeleteIfExist ? FileExistsAction.Delete : FileExistsAction.None);
        }

        /// <summary>
        /// Same true/false mapping as GetFileName, but the file lands directly in the product
        /// folder without the sub-product level.
        /// </summary>
        public static string GetFileNameInToolsFolder(string FileName, bool DeleteIfExist)
        {
            return GetFileNameInToolsFolder(FileName, DeleteIfExist ? FileExistsAction.Delete : FileExistsAction.None);
        }

        /// <summary>
        /// Only builds the path and never creates it. Example: with product "P" and sub-product "S"
        /// resolved, the result is AppData\P\S.
        /// </summary>
        public static string GetApplicationDataAndToolFolder()
        {
            string applicationDataFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            string toolsFolder = Properties.Resources.ApplicationData_ProductC41;
            string toolsTowFolder = Properties.Resources.ApplicationData_SubProductC41;

            string toolsFolderKey = ConfigAppDomain.GetValue("ApplicationData_ProductC41", toolsFolder);
            string toolsTowFolderKey = ConfigAppDomain.GetValue("ApplicationData_SubProductC41", toolsTowFolder);
            // The override key takes the already resolved sub-product name as its default, so it
            // replaces that name only when it is configured; reading it first would lose the value
            // resolved on the line above.
            toolsTowFolderKey = ConfigAppDomain.GetValue("ApplicationData_SubProductC41_HACK", toolsTowFolderKey);

            string toolsAndToolTool = Path.Combine(toolsFolderKey, toolsTowFolderKey);

            string path = Path.Combine(applicationDataFolder, toolsAndToolTool);
            return path;
        }

        /// <summary>
        /// Unlike the overload taking a tool name, this one creates the folder by default.
        /// </summary>
        public static string GetFolderInApplicationDataAndToolFolder(string folderName, bool createIfNotExist = true)
        {
            string path = JaldeRa.Utilities.AppDomainUtils.ApplicationData.GetApplicationDataAndToolFolder();
            path = Path.Combine(path, folderName);
            if (createIfNotExist && !InputOutputUtilities.DirectoryExists(path))
            {
                InputOutputUtilities.CreateDirectory(path);
            }

            return path;
        }

        /// <summary>
        /// Omits the sub-product level: the result is AppData\product\toolName, and the folder is
        /// created only when createIfNotExist is true.
        /// </summary>
        public static string GetApplicationDataAndToolFolder(string toolName, bool createIfNotExist = false)
        {
            string applicationDataFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            string toolsFolder = Properties.Resources.ApplicationData_ProductC41;

            string toolsFolderKey = ConfigAppDomain.GetValue("ApplicationData_ProductC41", toolsFolder);

            string toolsAndToolTool = Path.Combine(toolsFolderKey, toolName);

            string path = Path.Combine(applicationDataFolder, toolsAndToolTool);

            if (createIfNotExist && !InputOutputUtilities.DirectoryExists(path))
            {
                InputOutputUtilities.CreateDirectory(path);
            }

            return path;
        }

        /// <summary>
        /// Uses both names exactly as passed, with no resource or configuration lookup and no
        /// folder creation.
        /// </summary>
        public static string GetApplicationDataAndToolFolder(string t4rName, string toolWithVersionName)
        {
            string applicationDataFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);

            string path = Path.Combine(applicationDataFolder, t4rName, toolWithVersionName);
            return path;
        }

        /// <summary>
        /// Returns AppData\product only, with no folder creation.
        /// </summary>
        public static string GetApplicationData()
        {
            string applicationDataFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            string toolsFolder = Properties.Resources.ApplicationData_ProductC41;

            string toolsFolderKey = ConfigAppDomain.GetValue("ApplicationData_ProductC41", toolsFolder);

            string path = Path.Combine(applicationDataFolder, toolsFolderKey);
            return path;
        }

        /// <summary>
        /// Central resolver that most other members go through. The prepared FileName is joined
        /// under product\sub-product, then split back into file and directory, so any folder part
        /// left in the name becomes part of the directory that gets created. The FileExistsAction
        /// matters only when the file already exists; with None the existing path is returned
        /// untouched.
        /// </summary>
        public static string GetFileName(string FileName, FileExistsAction fileExistsAction)
        {
            //prepare file name
            FileName = StringUtils.PrepareFileName(FileName);

            string appFolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);
            string toolsFolder = Properties.Resources.ApplicationData_ProductC41;
            string toolName = Properties.Resources.ApplicationData_SubProductC41;

            string toolsFolderKey = ConfigAppDomain.GetValue("ApplicationData_ProductC41", toolsFolder);
            string toolNamekey = ConfigAppDomain.GetValue("ApplicationData_SubProductC41", toolName);

            // For these configurations the sub-product comes from a separate key whose default is
            // the resource value, not the value configured just above.
            if (ConfigAppDomain.IsWoodFramingCltOrSmartDocumentation())
            {
                toolNamekey = ConfigAppDomain.GetValue("ApplicationData_SubProductC41StaticFolder", toolName);
            }
            // Applied last, so whenever it is set this override wins over both branches above.
            toolNamekey = ConfigAppDomain.GetValue("ApplicationData_SubProductC41_HACK", toolNamekey);

            string toolsAndToolTool = System.IO.Path.Combine(toolsFolderKey, toolNamekey);

            string fullPath = System.IO.Path.Combine(toolsAndToolTool, FileName);

            // Example: prepared name "sub\a.xml" with product P and sub-product S gives file
            // "a.xml" and directoryName "P\S\sub".
            string file = System.IO.Path.GetFileName(fullPath);
            string directoryName = System.IO.Path.GetDirectoryName(fullPath);


            string dir = System.IO.Path.Combine(appFolder, directoryName);

            if (!System.IO.Directory.Exists(dir))
            {
                // Walks the relative directory one segment at a time from the AppData root,
                // creating each missing level; the split on backslash assumes Windows separators.
                string[] folders = directoryName.Split('\\');
                string path = appFolder;
                foreach (string s in folders)
                {
                    path = System.IO.Path.Combine(path, s);
                    if (!System.IO.Directory.Exists(path))
                    {
                        System.IO.Directory.CreateDirectory(path);
                    }
                }
            }

            // Joined with a literal backslash rather than Path.Combine, matching the Windows
            // separators used above.
            string fullFileName = dir + "\\" + file;

            if (System.IO.File.Exists(fullFileName))
            {
                switch (fileExistsAction)
                {
                    case FileExistsAction.Delete:
                        InputOutputUtilities.DeleteFile(fullFileName);
                        break;
                    // Tries to delete first; only when deletion throws, for example because the
                    // file is open elsewhere, does it fall back to a numbered name.
                    case FileExistsAction.DeleteOrAddIndex:
                        try
                        {
                            System.IO.File.Delete(fullFileName);
                        }
                        catch (Exception)
                        {
                            int i = 1;
                            while (System.IO.File.Exists(fullFileName))
                            {
                                // The number goes before the extension: "a.xml" becomes "a1.xml",
                                // then "a2.xml", stopping at the first name not on disk.
                                string fn = System.IO.Path.GetFileNameWithoutExtension(FileName) + i.ToString() + System.IO.Path.GetExtension(FileName);
                                fullFileName = System.IO.Path.Combine(dir, fn);
                                i++;
                            }
                        }
                        break;
                    // Keeps the existing file and returns the first free numbered name, built the
                    // same way as above.
                    case FileExistsAction.AddIndex:
                        int j = 1;
                        while (System.IO.File.Exists(fullFileName))
                        {
                            string fn = System.IO.Path.GetFileNameWithoutExtension(FileName) + j.ToString() + System.IO.Path.GetExtension(FileName);
                            fullFileName = System.IO.Path.Combine(dir, fn);
                            j++;
                        }
                        break;
                }
            }

            return fullFileName;
        }

        /// <summary>
        /// Uses the local, non-roaming application-data folder and does not sanitize FileName.
        /// Folder may hold several backslash-separated levels, each created if missing. Only Delete
        /// is acted on; any other action returns the existing path as is.
        /// </summary>
        public static string GetFileNameInUserLocal(string Folder, string FileName, FileExistsAction fileExistsAction)
        {
            string appFolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData);

            string dir = System.IO.Path.Combine(appFolder, Folder);

            if (!System.IO.Directory.Exists(dir))
            {
                string[] folders = Folder.Split('\\');
                string path = appFolder;
                for (int i = 0; i <= folders.Length - 1; i++)
                {
                    path = path + @"\" + folders[i];
                    if (!System.IO.Directory.Exists(path))
                    {
                        System.IO.Directory.CreateDirectory(path);
                    }
                }
            }
            string fullFileName = System.IO.Path.Combine(dir, FileName);

            if (System.IO.File.Exists(fullFileName))
            {
                if (fileExistsAction == FileExistsAction.Delete)
                {
                    InputOutputUtilities.DeleteFile(fullFileName);
                }
            }

            return fullFileName;
        }

        /// <summary>
        /// Folder is used as an absolute base instead of AppData.
        /// </summary>
        public static string GetFileNameInFolder(string FileName, string Folder, FileExistsAction fileExistsAction)
        {
            string appFolder = Folder;

            if (!System.IO.Directory.Exists(appFolder))
            {
                // The loop stops before the last segment, which is the file name itself. Example:
                // "x\y\f.txt" creates Folder, Folder\x and Folder\x\y. These subfolders are
                // created only in this branch, when Folder did not exist yet.
                string[] folders = FileName.Split('\\');
                string path = Folder;
                System.IO.Directory.CreateDirectory(path);
                for (int i = 0; i < folders.Length - 1; i++)
                {
                    path = path + @"\" + folders[i];
                    if (!System.IO.Directory.Exists(path))
                    {
                        System.IO.Directory.CreateDirectory(path);
                    }
                }
            }
            // From here on the handling of an existing file matches GetFileName.
            string fullFileName = appFolder + "\\" + FileName;

            if (System.IO.File.Exists(fullFileName))
            {
                switch (fileExistsAction)
                {
                    case FileExistsAction.Delete:
                        InputOutputUtilities.DeleteFile(fullFileName);
                        break;
                    case FileExistsAction.DeleteOrAddIndex:
                        try
                        {
                            System.IO.File.Delete(fullFileName);
                        }
                        catch (Exception)
                        {
                            int i = 1;
                            while (System.IO.File.Exists(fullFileName))
                            {
                                string fn = System.IO.Path.GetFileNameWithoutExtension(FileName) + i.ToString() + System.IO.Path.GetExtension(FileName);
                                fullFileName = System.IO.Path.Combine(appFolder, fn);
                                i++;
                            }
                        }
                        break;
                    case FileExistsAction.AddIndex:
                        int j = 1;
                        while (System.IO.File.Exists(fullFileName))
                        {
                            string fn = System.IO.Path.GetFileNameWithoutExtension(FileName) + j.ToString() + System.IO.Path.GetExtension(FileName);
                            fullFileName = System.IO.Path.Combine(appFolder, fn);
                            j++;
                        }
                        break;
                }
            }

            return fullFileName;
        }

        /// <summary>
        /// Returns the configured product folder name alone, not a full path.
        /// </summary>
        public static string GetToolNameFolderName()
        {
            string toolsFolder = Properties.Resources.ApplicationData_ProductC41;
            string toolsFolderKey = ConfigAppDomain.GetValue("ApplicationData_ProductC41", toolsFolder);

            return toolsFolderKey;
        }

        /// <summary>
        /// Returns Folder\FolderName, creating every missing level of FolderName in turn; no file
        /// is touched.
        /// </summary>
        public static string GetFolderNameInFolder(string FolderName, string Folder, FileExistsAction fileExistsAction)
        {
            string appFolder = System.IO.Path.Combine(Folder, FolderName);

            if (!System.IO.Directory.Exists(appFolder))
            {
                string[] folders = FolderName.Split('\\');
                string path = Folder;
                for (int i = 0; i <= folders.Length - 1; i++)
                {
                    path = path + @"\" + folders[i];
                    if (!System.IO.Directory.Exists(path))
                    {
                        System.IO.Directory.CreateDirectory(path);
                    }
                }
            }

            return appFolder;
        }

        /// <summary>
        /// The file sits directly in AppData\product; FileName is not sanitized, and a product name
        /// containing backslashes is created level by level.
        /// </summary>
        public static string GetFileNameInToolsFolder(string FileName, FileExistsAction fileExistsAction)
        {
            string appFolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);
            string toolsFolder = Properties.Resources.ApplicationData_ProductC41;
            string toolsFolderKey = ConfigAppDomain.GetValue("ApplicationData_ProductC41", toolsFolder);

            string t4RtFolder = toolsFolderKey;

            string dir = System.IO.Path.Combine(appFolder, t4RtFolder);

            if (!System.IO.Directory.Exists(dir))
            {
                string[] folders = t4RtFolder.Split('\\');
                string path = appFolder;
                for (int i = 0; i <= folders.Length - 1; i++)
                {
                    path = path + @"\" + folders[i];
                    if (!System.IO.Directory.Exists(path))
                    {
                        System.IO.Directory.CreateDirectory(path);
                    }
                }
            }
            // The handling of an existing file below matches GetFileName.
            string fullFileName = dir + "\\" + FileName;

            if (System.IO.File.Exists(fullFileName))
            {
                switch (fileExistsAction)
                {
                    case FileExistsAction.Delete:
                        InputOutputUtilities.DeleteFile(fullFileName);
                        break;
                    case FileExistsAction.DeleteOrAddIndex:
                        try
                        {
                            System.IO.File.Delete(fullFileName);
                        }
                        catch (Exception)
                        {
                            int i = 1;
                            while (System.IO.File.Exists(fullFileName))
                            {
                                string fn = System.IO.Path.GetFileNameWithoutExtension(FileName) + i.ToString() + System.IO.Path.GetExtension(FileName);
                                fullFileName = System.IO.Path.Combine(dir, fn);
                                i++;
                            }
                        }
                        break;
                    case FileExistsAction.AddIndex:
                        int j = 1;
                        while (System.IO.File.Exists(fullFileName))
                        {
                            string fn = System.IO.Path.GetFileNameWithoutExtension(FileName) + j.ToString() + System.IO.Path.GetExtension(FileName);
                            fullFileName = System.IO.Path.Combine(dir, fn);
                            j++;
                        }
                        break;
                }
            }

            return fullFileName;
        }

        /// <summary>
        /// Resolves with Delete, so an existing file is removed before the new content is written,
        /// and the sub-product folder exists afterwards.
        /// </summary>
        public static void SerializeXml(object oSerializationObject, string sFileName)
        {
            string sFullFileName = GetFileName(sFileName, true);

            JaldeRa.Utilities.SerializationUtils.Serializer.SerializeXml(oSerializationObject, sFullFileName);
        }

        /// <summary>
        /// Product and sub-product come from the caller, with no resource or configuration lookup;
        /// missing folders are created and an existing file is deleted before writing.
        /// </summary>
        public static void SerializeXml(object oSerializationObject, string sFileName,
            string productFolder, string subProductFolder)
        {
            string dir = System.IO.Path.Combine(productFolder, subProductFolder);

            string appFolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);

            string dir1 = System.IO.Path.Combine(appFolder, dir);

            if (!System.IO.Directory.Exists(dir1))
            {
                string[] folders = dir.Split('\\');
                string path = appFolder;
                for (int i = 0; i <= folders.Length - 1; i++)
                {
                    path = path + @"\" + folders[i];
                    if (!System.IO.Directory.Exists(path))
                    {
                        System.IO.Directory.CreateDirectory(path);
                    }
                }
            }

            string sFullFileName = GetFullPath(dir1, sFileName, FileExistsAction.Delete);

            JaldeRa.Utilities.SerializationUtils.Serializer.SerializeXml(oSerializationObject, sFullFileName);
        }

        /// <summary>
        /// Resolving with true already deletes a present file and creates the sub-product folder if
        /// it is missing.
        /// </summary>
        public static void DeleteFile(string sFileName)
        {
            string sFullFileName = GetFileName(sFileName, true);

            InputOutputUtilities.DeleteFile(sFullFileName);
        }

        /// <summary>
        /// Resolves with None, so nothing is deleted, though resolving still creates the folder;
        /// returns null when the file does not exist.
        /// </summary>
        public static object DeserializeXml(System.Type oSerializationClass, string sFileName)
        {
            string path = GetFileName(sFileName, false);

            if (System.IO.File.Exists(path))
            {
                return Utilities.SerializationUtils.Serializer.DeserializeXml(oSerializationClass, path, false, false);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Unlike the matching write overload, this one creates no folders; a missing file gives
        /// null.
        /// </summary>
        public static object DeserializeXml(System.Type oSerializationClass, string sFileName,
            string productFolder, string subProductFolder)
        {
            string dir = System.IO.Path.Combine(productFolder, subProductFolder);

            string appFolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);

            string dir1 = System.IO.Path.Combine(appFolder, dir);

            string path = GetFullPath(dir1, sFileName, FileExistsAction.None);

            if (System.IO.File.Exists(path))
            {
                return Utilities.SerializationUtils.Serializer.DeserializeXml(oSerializationClass, path, false, false);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Builds the path only; neither the folder nor the file is checked or created.
        /// </summary>
        public static string GetFilePath(string sFileName, string productFolder, string subProductFolder)
        {
            string dir = System.IO.Path.Combine(productFolder, subProductFolder);

            string appFolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);

            string dir1 = System.IO.Path.Combine(appFolder, dir);

            return GetFullPath(dir1, sFileName, FileExistsAction.None);
        }

        /// <summary>
        /// Applies the same existing-file rules as GetFileName to folder\FileName but creates no
        /// folder and appends FileName as given. With None the path is returned whether or not the
        /// file exists.
        /// </summary>
        public static string GetFullPath(string folder, string FileName, FileExistsAction fileExistsAction)
        {
            string fullFileName = folder + "\\" + FileName;

            if (System.IO.File.Exists(fullFileName))
            {
                switch (fileExistsAction)
                {
                    case FileExistsAction.Delete:
                        InputOutputUtilities.DeleteFile(fullFileName);
                        break;
                    case FileExistsAction.DeleteOrAddIndex:
                        try
                        {
                            System.IO.File.Delete(fullFileName);
                        }
                        catch (Exception)
                        {
                            int i = 1;
                            while (System.IO.File.Exists(fullFileName))
                            {
                                string fn = System.IO.Path.GetFileNameWithoutExtension(FileName) + i.ToString() + System.IO.Path.GetExtension(FileName);
                                fullFileName = System.IO.Path.Combine(folder, fn);
                                i++;
                            }
                        }
                        break;
                    case FileExistsAction.AddIndex:
                        int j = 1;
                        while (System.IO.File.Exists(fullFileName))
                        {
                            string fn = System.IO.Path.GetFileNameWithoutExtension(FileName) + j.ToString() + System.IO.Path.GetExtension(FileName);
                            fullFileName = System.IO.Path.Combine(folder, fn);
                            j++;
                        }
                        break;
                }
            }

            return fullFileName;
        }

        /// <summary>
        /// Tests write access by creating and then deleting test_Permissions.txt. The target folder
        /// is built from resource values only, without ConfigAppDomain, and when it does not exist
        /// the AppData root is tested instead.
        /// </summary>
        public static bool CheckWritePermissionsInApplicationDataFolder()
        {
            string appFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            string t4RtFolder = System.IO.Path.Combine(JaldeRa.Utilities.Properties.Resources.ApplicationData_ProductC41,
            JaldeRa.Utilities.Properties.Resources.ApplicationData_SubProductC41);

            string folder = System.IO.Path.Combine(appFolder, t4RtFolder);

            string fullFileName = folder + @"\test_Permissions.txt";

            if (System.IO.Directory.Exists(folder))
            {
                //*** Test
                try
                {
                    // FileMode.Create overwrites a test file left from an earlier run.
                    using (System.IO.FileStream fs = new System.IO.FileStream(fullFileName, System.IO.FileMode.Create))
                    {
                        using (System.IO.TextWriter sw = new System.IO.StreamWriter(fs))
                        {
                            sw.WriteLine("some text");
                        }
                    }
                    //*** Delete
                    System.IO.File.Delete(fullFileName);
                }
                catch (UnauthorizedAccessException)
                {
                    // A failure in either the write or the delete ends here with false; the next
                    // catch treats every other exception the same way.
                    return false;
                }
                catch (Exception)
                {
                    return false;
                }
            }
            else
            {
                fullFileName = appFolder + @"\test_Permissions.txt";
                //*** Test
                try
                {
                    using (System.IO.FileStream fs = new System.IO.FileStream(fullFileName, System.IO.FileMode.Create))
                    {
                        using (System.IO.TextWriter sw = new System.IO.StreamWriter(fs))
                        {
                            sw.WriteLine("sometext");
                        }
                    }
                    //*** Delete
                    System.IO.File.Delete(fullFileName);
                }
                catch (UnauthorizedAccessException)
                {
                    return false;
                }
                catch (Exception)
                {
                    return false;
                }

            }

            return true;
        }

        /// <summary>
        /// If the folder does not exist, nothing is tested and true is returned; otherwise the same
        /// write-and-delete probe decides.
        /// </summary>
        public static bool CheckWritePermissionsInApplicationDataFolder(string folder)
        {
            string fullFileName = folder + @"\test_Permissions.txt";

            if (System.IO.Directory.Exists(folder))
            {
                //*** Test
                try
                {
                    using (System.IO.FileStream fs = new System.IO.FileStream(fullFileName, System.IO.FileMode.Create))
                    {
                        using (System.IO.TextWriter sw = new System.IO.StreamWriter(fs))
                        {
                            sw.WriteLine("some text");
                        }
                    }
                    //*** Delete
                    System.IO.File.Delete(fullFileName);
                }
                catch (UnauthorizedAccessException)
                {
                    return false;
                }
                catch (Exception)
                {
                    return false;
                }
            }

            return true;
        }



        /// <summary>
        /// A missing file yields null. With catchExceptions any exception, including path
        /// resolution, yields null too; without it the exception propagates.
        /// </summary>
        public static object DeserializeXml(System.Type oSerializationClass, string sFileName, bool catchExceptions)
        {
            try
            {
                string path = GetFileName(sFileName, false);

                if (System.IO.File.Exists(path))
                {
                    return Utilities.SerializationUtils.Serializer.DeserializeXml(oSerializationClass, path, false, false);
                }
                else
                {
                    return null;
                }
            }

            catch (Exception) when (catchExceptions)
            {
                return null;

            }
        }

        /// <summary>
        /// Takes a full path with no resolution or folder creation, returns null when the file is
        /// missing, and passes useCanDeserializeToCheck straight to Serializer.
        /// </summary>
        public static object DeserializeXmlFromPath(System.Type oSerializationClass, string fullPath, bool useCanDeserializeToCheck = false)
        {
            if (!System.IO.File.Exists(fullPath))
            {
                return null;
            }

            return Utilities.SerializationUtils.Serializer.DeserializeXml(oSerializationClass, fullPath, false, useCanDeserializeToCheck);
        }

        /// <summary>
        /// Resolves without deleting, but like GetFileName it creates the sub-product folder.
        /// </summary>
        public static string GetFilePath(string sFileName)
        {
            return GetFileName(sFileName, false);
        }

        /// <summary>
        /// Copies then deletes rather than moving. The new name is resolved with Delete so an
        /// existing target is removed first, since File.Copy without overwrite would throw. Every
        /// exception is swallowed: a failed copy leaves the old file in place, and a failed delete
        /// leaves both files.
        /// </summary>
        public static void RenameFile(string pathOld, string pathNew)
        {
            try
            {
                string fileOld = GetFileName(pathOld, false);
                string fileNew = GetFileName(pathNew, true);

                File.Copy(fileOld, fileNew);
                File.Delete(fileOld);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Writes to the given path with no resolution, folder creation or deletion.
        /// </summary>
        public static void SerializeXmlWithPath(object oSerializationObject, string fullPath)
        {
            JaldeRa.Utilities.SerializationUtils.Serializer.SerializeXml(oSerializationObject, fullPath);
        }

        /// <summary>
        /// Path only; the folder is not created.
        /// </summary>
        public static string GetFolderPath(string productFolder, string subProductFolder)
        {
            string dir = System.IO.Path.Combine(productFolder, subProductFolder);

            string appFolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);

            return System.IO.Path.Combine(appFolder, dir);
        }

        /// <summary>
        /// Errors are swallowed, so callers get no signal when the file remains.
        /// </summary>
        public static void DeleteFileByFullPath(string fullPath)
        {
            try
            {
                File.Delete(fullPath);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Resolves the destination inside the sub-product folder with Delete, so an existing file
        /// there is replaced. Returns the new full path, or an empty string when the copy throws.
        /// </summary>
        public static string CopyFile2IsolatedStorage(string sourceFullFileName, string destinationFileName)
        {
            string newFile = GetFileName(destinationFileName, true);
            try
            {
                System.IO.File.Copy(sourceFullFileName, newFile);
                return newFile;
            }
            catch
            {
            }

            return string.Empty;
        }

        /// <summary>
        /// Registers libraryPath under "T4B " plus displayName. Entries under the bare, "T4B " and
        /// "T4R " names are removed and saved first, then the table is read again before the new
        /// entry is added and saved.
        /// </summary>
        public static void SetLibraryPaths(Autodesk.Revit.UI.UIControlledApplication application, string displayName, string libraryPath)
        {
            RemoveFromLibraryPath(application, displayName);
            IDictionary<string, string> libraryPaths = application.ControlledApplication.GetLibraryPaths();

            displayName = "T4B " + displayName;
            // If the key is still present with the same path nothing is saved; with a different
            // path the pair is replaced. Both branches return at once, so the loop never continues
            // over a dictionary it has changed.
            foreach (KeyValuePair<string, string> item in libraryPaths)
            {
                if (item.Key.Equals(displayName))
                {
                    if (!item.Value.Equals(libraryPath))
                    {
                        libraryPaths.Remove(item);
                        libraryPaths.Add(displayName, libraryPath);
                        application.ControlledApplication.SetLibraryPaths(libraryPaths);
                        return;
                    }
                    else
                    {
                        return;
                    }
                }
            }
            // Reached only when no entry with this key was found.
            libraryPaths.Add(displayName, libraryPath);
            application.ControlledApplication.SetLibraryPaths(libraryPaths);
        }

        public static void RemoveLibraryPath(Autodesk.Revit.UI.UIControlledApplication application, string displayName, string libraryPath)
        {
        }

        /// <summary>
        /// Removes up to three keys, the bare name and its "T4B " and "T4R " forms, and writes the
        /// table back only when at least one was removed. Any exception is swallowed.
        /// </summary>
        public static void RemoveFromLibraryPath(Autodesk.Revit.UI.UIControlledApplication application, string displayName)
        {
            try
            {
                var paths = application.ControlledApplication.GetLibraryPaths();

                string display1 = "T4B " + displayName;
                bool changed = false;
                if (paths.ContainsKey(displayName))
                {
                    paths.Remove(displayName);
                    changed = true;
                }
                if (paths.ContainsKey(display1))
                {
                    paths.Remove(display1);
                    changed = true;
                }
                display1 = "T4R " + displayName;
                if (paths.ContainsKey(display1))
                {
                    paths.Remove(display1);
                    changed = true;
                }

                if (changed)
                {
                    application.ControlledApplication.SetLibraryPaths(paths);
                }
            }
            catch
            { }
        }

        #endregion

        #region enums

        /// <summary>
        /// Chooses what the resolvers do when the target file already exists; it has no effect when
        /// the file is absent.
        /// </summary>
        public enum FileExistsAction
        {
            /// <summary>
            /// Return the existing path unchanged.
            /// </summary>
            None,
            /// <summary>
            /// Delete the existing file and return its path.
            /// </summary>
            Delete,
            /// <summary>
            /// Delete it, or fall back to the first free numbered name if deletion throws.
            /// </summary>
            DeleteOrAddIndex,
            /// <summary>
            /// Keep the existing file and return the first free numbered name.
            /// </summary>
            AddIndex
        }

        #endregion

    }
}
