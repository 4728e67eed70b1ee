/*
 * Loads WIERZYCIELE_USTAWOWI/WIERZYCIEL entries sorted by NAZWA_WIERZ. They go either into a
 * DataTable, read from a gzip-compressed embedded resource, or into WierzycielUstawowyEntity
 * items, read from a supplied XDocument.
 */
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using FenvoFen.AktNormatywnySelector.Entities;

namespace FenvoFen.AktNormatywnySelector.Helpers
{
    public class WierzycieleHelper
    {
		public static void WypelnijWierzyciele(DataTable dt)
		{
			const string resourceName = "FenvoFen.AktNormatywnySelector.wierzyciele_ustawowi.xml.gz";
			
			// The resource is decompressed as it is read. If the resource is absent, the manifest
			// stream is null and the GZipStream constructor throws.
			using (var stream = new GZipStream(Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName), CompressionMode.Decompress))
			using (var reader = new StreamReader(stream))
			{
				var values = XDocument.Load(reader).Elements("WIERZYCIELE_USTAWOWI")
					.Elements("WIERZYCIEL").OrderBy(e => e.Element("NAZWA_WIERZ").Value);
			
				// dt must have at least two leading columns that take the code and then the name.
				// BeginLoadData pauses constraint checks and index updates until EndLoadData.
				dt.BeginLoadData();

                foreach (var value in values)
                {
                    dt.Rows.Add(value.Element("KOD_WIERZ").Value, value.Element("NAZWA_WIERZ").Value);
                }

                dt.EndLoadData();
			}
		}
        
        public static WierzycielUstawowyEntity[] GetWierzycielUstawowyCollection(XDocument doc)
        {
            return doc.Elements("WIERZYCIELE_USTAWOWI").Elements("WIERZYCIEL")
                .OrderBy(e => e.Element("NAZWA_WIERZ").Value)
                .Select(n => new WierzycielUstawowyEntity() { Value = n.Element("KOD_WIERZ").Value, Text = n.Element("NAZWA_WIERZ").Value })
                .ToArray<WierzycielUstawowyEntity>();
        }
    }
}
