namespace Ifc {
    public static class IfcTools {
        /// <summary>
        /// The password of the settings (key Passwort); null where none is set, so that no entry,
        /// not even an empty one, matches it.
        /// </summary>
        public static string Password() {
            return IfcSettings.Read("Passwort");
        }
    }
}
