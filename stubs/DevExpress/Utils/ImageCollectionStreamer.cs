// Stand-in for DevExpress.Utils.ImageCollectionStreamer.
using System;
using System.Drawing;
using System.Runtime.Serialization;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    [Serializable]
    public class ImageCollectionStreamer : ISerializable
    {
        internal ImageListStreamer Stream;
        protected ImageCollectionStreamer(SerializationInfo info, StreamingContext context) { Stream = (ImageListStreamer)info.GetValue("Data", typeof(ImageListStreamer)); }
        /// <summary>
        /// Writes nothing, so serializing loses the images; DevExpress writes the image data.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext context) { }
    }
}
