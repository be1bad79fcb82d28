/*
 * Deep-copies objects by serializing them to an in-memory stream and deserializing the result.
 * NonGenericClone makes one exception: a datatype whose Id is "STD_D_SystemCommand" is rebuilt
 * from scratch as an 8-bit unsigned type with fixed entries, and everything else falls back to
 * Clone.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace PELTELOR.ElreVia.DeviceEditorIOLink.IODD_11
{
    public static class ObjectCopier
    {
        public static T Clone<T>(T source)
        {
            // This tests the static type T, not the runtime type, and runs before the null check,
            // so a null source of a non-serializable T still throws.
            if (!typeof(T).IsSerializable)
            {
                throw new ArgumentException("The type must be serializable.", "source");
            }

            if (Object.ReferenceEquals(source, null))
            {
                return default(T);
            }

            IFormatter formatter = new BinaryFormatter();
            Stream stream = new MemoryStream();
            using (stream)
            {
                formatter.Serialize(stream, source);
                // Serialize leaves the position at the end of the stream, so it must be rewound
                // before Deserialize can read the copy back.
                stream.Seek(0, SeekOrigin.Begin);
                return (T)formatter.Deserialize(stream);
            }
        }

        /// <summary>
        /// Builds a new system command type instead of copying source's contents; any other
        /// datatype is deep-copied by Clone.
        /// </summary>
        public static object NonGenericClone(object source)
        {
            object retVal = null;
            if ((source as DatatypeT).Id == "STD_D_SystemCommand")
            {
                // Entries go in ascending order: reserved 0–63, then 128, 129 and 130, then
                // reserved 131–159; values 64–127 get no entry.
                UIntegerT uint8 = new UIntegerT
                {
                    BitLength = 8,
                    Id = "STD_D_SystemCommand",
                    Items = new System.Collections.Generic.List<AbstractValueT>(),
                };
                UIntegerValueRangeT reservedLow = new UIntegerValueRangeT(0, 63);
                reservedLow.Name = new TextRefT("STD_TN_Reserved");
                uint8.Items.Add(reservedLow);
                UIntegerValueT deviceReset = new UIntegerValueT(128);
                deviceReset.Name = new TextRefT("STD_TN_SystemCommand_DeviceReset");
                uint8.Items.Add(deviceReset);
                UIntegerValueT applicationReset = new UIntegerValueT(129);
                applicationReset.Name = new TextRefT("STD_TN_SystemCommand_ApplicationReset");
                uint8.Items.Add(applicationReset);
                UIntegerValueT restoreFactorySettings = new UIntegerValueT(130);
                restoreFactorySettings.Name = new TextRefT("STD_TN_SystemCommand_RestoreFactorySettings");
                uint8.Items.Add(restoreFactorySettings);
                UIntegerValueRangeT reservedHigh = new UIntegerValueRangeT(131, 159);
                reservedHigh.Name = new TextRefT("STD_TN_Reserved");
                uint8.Items.Add(reservedHigh);
                retVal = uint8;
            }

            // Here Clone is called with T as object, so its serializability check tests object
            // rather than the source's runtime type.
            return retVal ?? Clone(source);
        }
    }
}
