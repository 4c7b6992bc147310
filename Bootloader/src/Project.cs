/*
 * Plain record of one firmware build's settings: its name, source file, target directory, target
 * name and extension, version file, ID, an encryption flag and a key file. The constructor copies
 * each argument into its field without checks, and crypt lands in crypted.
 */
using System;

namespace Bootloader
{
    /// <summary>
    /// Plain holder with public fields.
    /// </summary>
    class Project
    {
        public string name;
        public string sourceFile;
        public string targetDir;
        public string targetName;
        public string targetExt;
        public string versionFile;
        public UInt16 id;
        public Boolean crypted;
        public string keyfile;

        public Project(string name, string sourceFile, string targetDir, 
            string targetName, string targetExt, 
            string versionFile, UInt16 id, Boolean crypt, string keyfile)
        {
            this.name = name;            
            this.sourceFile = sourceFile;
            this.targetDir = targetDir;
            this.targetName = targetName;
            this.targetExt = targetExt;
            this.versionFile = versionFile;
            this.id = id;
            this.crypted = crypt;
            this.keyfile = keyfile;
        }

    }
}
