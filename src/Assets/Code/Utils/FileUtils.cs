using System;
using System.IO;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using UnityEngine;

namespace Assets.Code.Utils
{
    /// <summary>
    /// Saves and loads objects as files under the persistent data path.
    /// </summary>
    public static class FileUtils
    {
        public static string GetFullPath(string path)
        {
            return System.IO.Path.Combine(Application.persistentDataPath, path);
        }

        public static bool FileExists(string path)
        {
            return File.Exists(GetFullPath(path));
        }

        public static void RemoveFile(string path)
        {
            File.Delete(GetFullPath(path));
        }

        public static void SaveToFile<T>(T data, string path)
        {
            using (var stream = File.Create(GetFullPath(path)))
            {
                new XmlSerializer(typeof(T)).Serialize(stream, data);
            }
        }

        public static T LoadFromFile<T>(string path)
        {
            try
            {
                using (var stream = File.OpenRead(GetFullPath(path)))
                {
                    return (T)new XmlSerializer(typeof(T)).Deserialize(stream);
                }
            }
            catch (InvalidOperationException e)
            {
                throw new SerializationException(e.Message, e);
            }
        }
    }
}
