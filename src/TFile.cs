/*
 * Keeps one read-only backup beside a file, named by appending ".bak". Any I/O error is returned
 * as a message rather than thrown.
 */
using System;
using System.IO;
namespace MonsterEditor
{
    public static class TFile
    {
        public static bool BackUpFile(string Path, out string gotException)
        {
            bool result = true; gotException = string.Empty;
            try
            {
                if (File.Exists(Path))
                {
                    if (File.Exists(Path + ".bak"))
                    {
                        // A previous backup was made read-only, and File.Delete refuses read-only
                        // files, so its attributes are cleared first.
                        File.SetAttributes(Path + ".bak", FileAttributes.Normal);
                        File.Delete(Path + ".bak");
                    }
                    File.Copy(Path, Path + ".bak");
                    File.SetAttributes(Path + ".bak", FileAttributes.ReadOnly);
                }
            }
            catch (Exception e) { result = false; gotException = e.Message; }
            // A missing source file is not an error: nothing is copied and true is returned.
            return result;
        }
    }
}
