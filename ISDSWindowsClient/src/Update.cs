using System;
using System.Collections.Generic;
using ISDSLibrary;
using System.IO;

namespace ISDSWindowsClient
{
    public static class Update
    {
        /// <summary>
        /// The steps must keep this order. The file move puts data.dat at ISDSDBDataSet.datadatFile
        /// before the database upgrades open it there. Any failure shows a message and is rethrown
        /// to the caller.
        /// </summary>
        public static void AutomaticUpdate()
        {
            try
            {
                UpdateTo_v1_0_7(); 
                UpdateTo_v1_1_0();
                UpdateTo_v1_2_0();
                UpdateTo_v3_8_0();
            }
            catch (Exception e)
            {
                MessageDialogs.ShowError("Bohužel se nezdařil upgrade ze starší verze.");
                throw e;
            }
        }

        private static void UpdateTo_v1_0_7()
        {
            // copy (umisteni ve v1.0.7) -> (umisteni v novych verzich)
            // pokud cilovy soubor (nova verze) neexistuje a ve staré existuje, kopíruj-smaž
            string databaseFileOldLoc = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data.dat");
            string configFileOldLoc = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "config.con");
            string dmAttachmentOldLoc = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DMAttachments");
            string signedMessagesOldLoc = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "signedMessages");

            // File moves happen only when the new location is still missing and directory moves only
            // while the old directory exists, so running this again after a successful move does nothing.
            CopyAndDeleteFile(databaseFileOldLoc, ISDSDBDataSet.datadatFile);
            CopyAndDeleteFile(configFileOldLoc, Config.configFileName);
            CopyAndDeleteDirectory(dmAttachmentOldLoc, ISDSDBDataSet.AttachmentDirectory);
            CopyAndDeleteDirectory(signedMessagesOldLoc, ISDSDBDataSet.SignedMessageDirectory);
        }
        private static void UpdateTo_v1_1_0() 
        {
            ISDSDBDataSet.OpenConnection();
            ISDSDBDataSet.UpdateDataBase_v1_1_0();
            ISDSDBDataSet.CloseConnection();
        }
         private static void UpdateTo_v1_2_0()
        {
            ISDSDBDataSet.OpenConnection();
            ISDSDBDataSet.UpdateDataBase_v1_2_0();
            ISDSDBDataSet.CloseConnection();
        }
        private static void UpdateTo_v3_8_0()
        {
            ISDSDBDataSet.OpenConnection();
            ISDSDBDataSet.UpdateDataBase_v2_0_6();
            ISDSDBDataSet.UpdateDataBase_v2_1_0();
            ISDSDBDataSet.UpdateDataBase_v2_1_3();
            ISDSDBDataSet.UpdateDataBase_v3_0_0();
            ISDSDBDataSet.UpdateDataBase_v3_1_0();
            ISDSDBDataSet.UpdateDataBase_v3_5_0();
            ISDSDBDataSet.UpdateDataBase_v3_6_0();
            ISDSDBDataSet.UpdateDataBase_v3_8_0();
            ISDSDBDataSet.CloseConnection();
        }

        private static void CopyAndDeleteDirectory(string directoryOld, string directoryNew)
        {
            DirectoryInfo diOld = new DirectoryInfo(directoryOld);
            DirectoryInfo diNew = new DirectoryInfo(directoryNew);

            // aby se nemazalo, pokud nelze soubor zkopirovat
            bool delete = true;

            // Files still left in the old directory are moved into the target directory, which is
            // created when missing. Subdirectories of the old directory are not copied.
            if (diOld.Exists)
            {
                if (!diNew.Exists)
                    diNew.Create();
                FileInfo copiedFile;
                foreach (FileInfo fi in diOld.GetFiles())
                {
                    // A file left in the target by an earlier run is overwritten. A failing
                    // copy is not caught and ends the whole upgrade.
                    copiedFile = fi.CopyTo(Path.Combine(diNew.FullName, fi.Name), true);
                    try
                    {
                        if (copiedFile != null && copiedFile.Exists)
                            fi.Delete();
                    }
                    catch (Exception)
                    {
                        // Keep the old directory if any source file could not be removed.
                        delete = false;
                    }
                }
                if (delete)
                {
                    try
                    {
                        // This is a non-recursive delete, so it fails while subdirectories
                        // remain. That failure is ignored and the old directory stays.
                        diOld.Delete();
                    }
                    catch (Exception)
                    {
                    }
                }
            }

        }

        public static void CopyAndDeleteFile(string fileOld, string fileNew)
        {
            // A copy failure propagates to the caller. A failure to delete the old file is
            // ignored, which leaves both copies.
            if (!File.Exists(fileNew))
                if (File.Exists(fileOld))
                {
                    File.Copy(fileOld, fileNew);
                    if (File.Exists(fileNew))
                    {
                        try
                        {
                            File.Delete(fileOld);
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
        }
     
    }
}
