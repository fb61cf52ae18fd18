/*
 * Holds two Point positions for a pair of shapes and converts the object to bytes with
 * BinaryFormatter. Custom serialization writes and reads both points under the keys Shape1Location
 * and Shape2Location, so GetObjectData and the serialization constructor must keep the same names.
 * GetSerialization returns the whole serialized object as one byte array.
 */
using System;
using System.Drawing;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;


namespace CustomControls
{
    [Serializable]
    public class RelationDesignInfoClass : ISerializable
    {

        public RelationDesignInfoClass(Point shape1Location, Point shape2Location)
        {
            Shape1Location = shape1Location;
            Shape2Location = shape2Location;
        }


        public RelationDesignInfoClass(SerializationInfo info, StreamingContext context)
        {
            Shape1Location = (Point)info.GetValue("Shape1Location", typeof(Point));
            Shape2Location = (Point)info.GetValue("Shape2Location", typeof(Point));
        }

        public Point Shape1Location
        {
            get;
            set;
        }

        public Point Shape2Location
        {
            get;
            set;
        }

        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("Shape1Location", Shape1Location);
            info.AddValue("Shape2Location", Shape2Location);
        }

        /// <summary>
        /// Serializes into a MemoryStream and copies the bytes out with ToArray before the using
        /// block disposes the stream.
        /// </summary>
        public byte[] GetSerialization()
        {

            using (MemoryStream ms = new MemoryStream())
            {
                BinaryFormatter bf2 = new BinaryFormatter();
                bf2.Serialize(ms, this);
                return ms.ToArray();
            }


        }
    }
}
