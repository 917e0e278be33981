/*
 * Keeps a list of setup entries as JSON in a SetupInfo.stp file on the user's desktop.
 * SetSetupInfoDefault seeds that file with six entries, but only when it is missing. GetSetupInfo
 * reads the whole list. Both SetSetupInfo overloads rewrite the whole file: one replaces a single
 * entry matched by FileName, the other writes a caller-supplied list. Every call goes straight to
 * disk with no caching, so the read and the single-entry write need the file to exist first.
 */
using IWshRuntimeLibrary;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace RenmeRo.Models
{
    public class SetupInfoModel
    {
        public int Id { get; set; }
        public string FileName { get; set; }
        public bool IsCopy { get; set; }
        public bool IsDown { get; set; }
        public bool IsExtract { get; set; }
        public bool IsInstalled { get; set; }
        public string SetupPath { get; set; }

        static DirectoryInfo setupPath = new DirectoryInfo(Application.ExecutablePath);
        /// <summary>
        /// Resolved once when the type initializes; every method joins it to the file name with a
        /// backslash.
        /// </summary>
        static string Desktopfolder = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);

        /// <summary>
        /// Never overwrites an existing file, so calling it on every start keeps recorded progress;
        /// an existing but empty or corrupt file is left as is.
        /// </summary>
        public static void SetSetupInfoDefault()
        {
            if (!File.Exists(Desktopfolder+"\\SetupInfo.stp"))
            {                
                // Seeds Ids 1 to 6 in this order, each with all four flags false and an empty
                // SetupPath; this list order is the order written to the file.
                List<SetupInfoModel> lstSetupInfo = new List<SetupInfoModel>();
                SetupInfoModel SQLInfo = new SetupInfoModel();
                SQLInfo.Id = 1;
                SQLInfo.FileName = "SQL";
                SQLInfo.IsCopy = false;
                SQLInfo.IsDown = false;
                SQLInfo.IsExtract = false;
                SQLInfo.IsInstalled = false;
                SQLInfo.SetupPath = "";
                lstSetupInfo.Add(SQLInfo);

                SQLInfo = new SetupInfoModel();
                SQLInfo.Id = 2;
                SQLInfo.FileName = "SQLMng";
                SQLInfo.IsCopy = false;
                SQLInfo.IsDown = false;
                SQLInfo.IsExtract = false;
                SQLInfo.IsInstalled = false;
                SQLInfo.SetupPath = "";
                lstSetupInfo.Add(SQLInfo);

                SQLInfo = new SetupInfoModel();
                SQLInfo.Id = 3;
                SQLInfo.FileName = "DataBase";
                SQLInfo.IsCopy = false;
                SQLInfo.IsDown = false;
                SQLInfo.IsExtract = false;
                SQLInfo.IsInstalled = false;
                SQLInfo.SetupPath = "";
                lstSetupInfo.Add(SQLInfo);

                SQLInfo = new SetupInfoModel();
                SQLInfo.Id = 4;
                SQLInfo.FileName = "Font";
                SQLInfo.IsCopy = false;
                SQLInfo.IsDown = false;
                SQLInfo.IsExtract = false;
                SQLInfo.IsInstalled = false;
                SQLInfo.SetupPath = "";
                lstSetupInfo.Add(SQLInfo);

                SQLInfo = new SetupInfoModel();
                SQLInfo.Id = 5;
                SQLInfo.FileName = "RohamHelp";
                SQLInfo.IsCopy = false;
                SQLInfo.IsDown = false;
                SQLInfo.IsExtract = false;
                SQLInfo.IsInstalled = false;
                SQLInfo.SetupPath = "";
                lstSetupInfo.Add(SQLInfo);

                SQLInfo = new SetupInfoModel();
                SQLInfo.Id = 6;
                SQLInfo.FileName = "RohamShop";
                SQLInfo.IsCopy = false;
                SQLInfo.IsDown = false;
                SQLInfo.IsExtract = false;
                SQLInfo.IsInstalled = false;
                SQLInfo.SetupPath = "";
                lstSetupInfo.Add(SQLInfo);

                var info = JsonConvert.SerializeObject(lstSetupInfo);
                File.WriteAllText(Desktopfolder+"\\SetupInfo.stp", info);
            }
            
        }

        /// <summary>
        /// Throws if the file is missing; JSON text of null yields a null list instead of an empty
        /// one.
        /// </summary>
        public static List<SetupInfoModel> GetSetupInfo()
        {
            string info = File.ReadAllText(Desktopfolder+"\\SetupInfo.stp");
            var SetupInfo=JsonConvert.DeserializeObject<List<SetupInfoModel>>(info);
            return SetupInfo;
        }
        
        /// <summary>
        /// Reads, modifies and rewrites the whole file. Only the first entry whose FileName equals
        /// the argument (ordinal, case-sensitive) is replaced, and model replaces it whole, so its
        /// Id, flags and even FileName overwrite the old ones.
        /// </summary>
        public static void SetSetupInfo(string FileName,SetupInfoModel model)
        {
            List<SetupInfoModel> lstInfo = new List<SetupInfoModel>();
            lstInfo=GetSetupInfo();
            int index = lstInfo.FindIndex(x => x != null && x.FileName == FileName);
            // With no match nothing is added, and the file is rewritten with the unchanged list.
            if (index >= 0)
                lstInfo[index] = model;
            var info = JsonConvert.SerializeObject(lstInfo);
            File.WriteAllText(Desktopfolder+"\\SetupInfo.stp", info);
        }

        /// <summary>
        /// Replaces the file's contents with lstInfo, creating the file if needed; entries left out
        /// of the list are lost.
        /// </summary>
        public static void SetSetupInfo(List<SetupInfoModel> lstInfo)
        {            
            var info = JsonConvert.SerializeObject(lstInfo);
            File.WriteAllText(Desktopfolder + "\\SetupInfo.stp", info);
        }
    }
}
