/*
 * Reads a raw image from sample.raw, compresses it to WSQ through the wrapper, and writes
 * sample.wsq. It then decodes that same buffer, prints the decoded header values and saves the
 * pixels as Sample1.raw.
 */
using System;
using System.IO;
using WSQPACK_NET_WRAPPER;

namespace TestWSQ_Console_CS
{
    class Program
    {

        public class WsqGlobals
        {
            public const int ImgSX = 500;
            public const int ImgSY = 500;
            public const int BitPerPixel = 8;
            public const int ImageResolution = 500;
            public const Single CompressionRate = 0.75F;
        }
        static void Main(string[] args)
        {
            byte[] sourceBuffer;
            // At 8 bits per pixel, a 500 by 500 image is 500 × 500 × 1 = 250,000 bytes.
            sourceBuffer = File.ReadAllBytes("sample.raw");

            NW_WSQPACK_Compress comprDLL = new NW_WSQPACK_Compress(sourceBuffer, WsqGlobals.ImgSX, WsqGlobals.ImgSY);

            comprDLL.BitPerPixel = WsqGlobals.BitPerPixel;
            comprDLL.CompressionRate = WsqGlobals.CompressionRate;
            comprDLL.ImageResolution = WsqGlobals.ImageResolution;
            comprDLL.WSQComment = null;

            byte[] comprBuffer = comprDLL.Encoded;

            File.WriteAllBytes("sample.wsq", comprBuffer);

            // Decodes the in-memory buffer just produced, so the round trip does not depend on
            // reading sample.wsq back from disk.
            NW_WSQPACK_Uncompress uncomprDLL = new NW_WSQPACK_Uncompress(comprBuffer);
            NW_WSQPACK_DecoderInfo jdec = uncomprDLL.ImageDecoded;
            Console.WriteLine("j.BitsPerPixel: " + jdec.BitsPerPixel);
            Console.WriteLine("j.ImageHeight: " + jdec.ImageHeight);
            Console.WriteLine("j.ImageResolution: " + jdec.ImageResolution);
            Console.WriteLine("j.ImageWidth: " + jdec.ImageWidth);

            File.WriteAllBytes("Sample1.raw", jdec.RawImage);

            Console.WriteLine("j.RawImage: " + jdec.RawImage);

            // Blocks on console input so the output stays visible before the program exits.
            Console.Read();
            Console.Read();

        }
    }
}
