namespace Jpk.Gateway.Support {
    using System;

    /// <summary>
    /// Sprawdza, że biblioteki, których bramka używa do wysyłki (pakowanie ZIP, HTTPS), są dostępne.
    /// </summary>
    static class NugetPackageIntegrity {
        public static void Check() {
            Check(() => typeof(ICSharpCode.SharpZipLib.Zip.ZipOutputStream), "SharpZipLib");
            Check(() => typeof(Infra.Net.BCHttps.BCHttpsRequest), "Infra.Net.BCHttps");
        }

        private static void Check(Func<Type> load, string package) {
            try {
                load();
            } catch (Exception e) {
                throw new GatewayException("Brak biblioteki " + package + " potrzebnej do wysyłki JPK.", e);
            }
        }
    }
}
