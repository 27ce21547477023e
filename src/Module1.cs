using System;
using static System.Console;
using Install_Bravorio.My;
using Microsoft.VisualBasic;

namespace Install_Bravorio {
    internal static class Module1 {
        [STAThread]
        public static void Main() {
            Write("Downloading Bravorio . . .");
            var downloadsDir = My.MyProject.Computer.FileSystem.SpecialDirectories.Programs;
            if (My.MyProject.Computer.FileSystem.FileExists(downloadsDir + "/BravoRio.exe"))
                My.MyProject.Computer.FileSystem.DeleteFile(downloadsDir + "/BravoRio.exe");
            My.MyProject.Computer.Network.DownloadFile("https://downloads.example/bravorio.exe", downloadsDir + "/BravoRio.exe");
            WriteLine("\r\n\r\nWe have installed BravoRio for you.  Now in your start menu will be a button BravoRio.exe.  That is the latest version.");
            WriteLine("\r\nPress any key to close . . .");
            do ; while (!KeyAvailable);
        }
    }
}
