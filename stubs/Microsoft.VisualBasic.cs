// Stand-in for the Windows-only parts of Microsoft.VisualBasic.Forms that the program calls.
using System;
using System.IO;
using System.Net.Http;
using Microsoft.VisualBasic.MyServices;

namespace Microsoft.VisualBasic {
    namespace ApplicationServices {
        public class ConsoleApplicationBase {
        }
    }

    namespace Devices {
        public class Computer {
            private FileSystemProxy fileSystem = new FileSystemProxy();
            private Network network = new Network();
            public FileSystemProxy FileSystem {
                get {
                    return fileSystem;
                }
            }
            public Network Network {
                get {
                    return network;
                }
            }
        }

        public class Network {
            /// <summary>
            /// This stub overwrites an existing file at destinationFileName, unlike the library
            /// method, which throws an IOException when the destination file already exists.
            /// </summary>
            public void DownloadFile(string address, string destinationFileName) {
                using var client = new HttpClient();
                var bytes = client.GetByteArrayAsync(address).GetAwaiter().GetResult();
                Directory.CreateDirectory(Path.GetDirectoryName(destinationFileName));
                File.WriteAllBytes(destinationFileName, bytes);
            }
        }
    }

    namespace MyServices {
        public class FileSystemProxy {
            private SpecialDirectoriesProxy specialDirectories = new SpecialDirectoriesProxy();
            public SpecialDirectoriesProxy SpecialDirectories {
                get {
                    return specialDirectories;
                }
            }
            public bool FileExists(string file) {
                return FileIO.FileSystem.FileExists(file);
            }
            public void DeleteFile(string file) {
                FileIO.FileSystem.DeleteFile(file);
            }
        }

        public class SpecialDirectoriesProxy {
            // No Start menu on Linux: the desktop's menu folder.
            public string Programs {
                get {
                    return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.DoNotVerify), "applications");
                }
            }
        }
    }
}
