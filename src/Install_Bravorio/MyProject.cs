/*
 * Holds one MyComputer instance, created with the class and shared through the read-only Computer
 * property.
 */
namespace Install_Bravorio.My {
    internal static class MyProject {
        private static MyComputer computer = new MyComputer();
        public static MyComputer Computer {
            get {
                return computer;
            }
        }
    }
}
