/*
 * Writes one object with BinaryFormatter to a file and reads it back, closing the stream even when
 * serialization throws. The caller chooses the FileMode, e.g. Create replaces an existing file;
 * Read returns object, which callers cast.
 */
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace GSM_NBIoT_Module.classes.Common
{
    /// <summary>
    /// Запись и чтение сохраняемых объектов ([Serializable]) в двоичном виде.
    /// </summary>
    public static class FileWorker
    {
        public static void Write(string path, FileMode mode, object data)
        {
            using (FileStream stream = new FileStream(path, mode))
            {
                new BinaryFormatter().Serialize(stream, data);
            }
        }

        public static object Read(string path, FileMode mode)
        {
            using (FileStream stream = new FileStream(path, mode))
            {
                return new BinaryFormatter().Deserialize(stream);
            }
        }
    }
}
