/*
 * Instance() reads and deserializes the settings file on its first call, from the program's base
 * directory rather than the working directory. If the file is missing or invalid, the call throws
 * and instance stays null, so the next call tries again.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using KursOrganizer;

namespace MITETOR.classes
{
    /// <summary>The settings, read once from MITETOR.settings.xml beside the program.</summary>
    public class publicProperties
    {
        public const string FileName = "MITETOR.settings.xml";
        static publicProperties instance;

        public CProperties PropertiesClass { get; private set; }

        public static publicProperties Instance()
        {
            if (instance == null)
                using (var file = File.OpenRead(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, FileName)))
                    instance = new publicProperties { PropertiesClass = (CProperties)new XmlSerializer(typeof(CProperties)).Deserialize(file) };
            return instance;
        }
    }
}
