// Stand-in for the WSQPACK .NET wrapper and its native codec; it does no WSQ coding.
using System.IO;

namespace WSQPACK_NET_WRAPPER
{
    public class NW_WSQPACK_Compress
    {
        private byte[] image;
        private int width, height;

        public int BitPerPixel, ImageResolution;
        public float CompressionRate;
        public string WSQComment;

        public NW_WSQPACK_Compress(byte[] image, int width, int height)
        {
            this.image = image;
            this.width = width;
            this.height = height;
        }

        /// <summary>
        /// The stub writes width, height, bit depth and resolution as four ints, then the raw
        /// pixels, and leaves out CompressionRate and WSQComment, unlike real WSQ output.
        /// </summary>
        public byte[] Encoded
        {
            get
            {
                MemoryStream stream = new MemoryStream();
                BinaryWriter writer = new BinaryWriter(stream);
                writer.Write(width);
                writer.Write(height);
                writer.Write(BitPerPixel);
                writer.Write(ImageResolution);
                writer.Write(image);
                return stream.ToArray();
            }
        }
    }

    public class NW_WSQPACK_DecoderInfo
    {
        public int BitsPerPixel, ImageHeight, ImageResolution, ImageWidth;
        public byte[] RawImage;
    }

    public class NW_WSQPACK_Uncompress
    {
        public NW_WSQPACK_DecoderInfo ImageDecoded = new NW_WSQPACK_DecoderInfo();

        public NW_WSQPACK_Uncompress(byte[] encoded)
        {
            BinaryReader reader = new BinaryReader(new MemoryStream(encoded));
            ImageDecoded.ImageWidth = reader.ReadInt32();
            ImageDecoded.ImageHeight = reader.ReadInt32();
            ImageDecoded.BitsPerPixel = reader.ReadInt32();
            ImageDecoded.ImageResolution = reader.ReadInt32();
            ImageDecoded.RawImage = reader.ReadBytes(encoded.Length - 16);
        }
    }
}
