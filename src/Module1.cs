/*
 * Replaces BravoRio.exe in the user's Start menu Programs folder with a freshly downloaded copy,
 * then waits for a keypress.
 */
using System;
using static System.Console;
using Install_Bravorio.My;
using Microsoft.VisualBasic;

namespace Install_Bravorio {
    internal static class Module1 {
        [STAThread]
        public static void Main() {
            Write("Downloading Bravorio . . .");
            var programsDir = My.MyProject.Computer.FileSystem.SpecialDirectories.Programs;
            // Removing the old copy first matters because this DownloadFile overload does not
            // overwrite and would throw.
            if (My.MyProject.Computer.FileSystem.FileExists(programsDir + "/BravoRio.exe"))
                My.MyProject.Computer.FileSystem.DeleteFile(programsDir + "/BravoRio.exe");
            My.MyProject.Computer.Network.DownloadFile("https://downloads.example/bravorio.exe", programsDir + "/BravoRio.exe");
            WriteLine("\r\n\r\nWe have installed BravoRio for you.  Now in your start menu will be a button BravoRio.exe.  That is the latest version.");
            WriteLine("\r\nPress any key to close . . .");
            // Spins until a key is pressed; the key is left unread.
            do ; while (!KeyAvailable);
        }
    }
}
