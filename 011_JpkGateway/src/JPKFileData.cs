/*
 * Plain data for one JPK file: the upload request takes its name and length from FilePath and
 * copies the three form fields into FormCode.
 */
namespace Jpk.Gateway {
    public class JPKFileData {

        public JPKFileData() {
        }

        public string FilePath { get; set; }
        public string FormCode { get; set; }
        public string FormSystemCode { get; set; }
        public string SchemaVersion { get; set; }
    }
}
