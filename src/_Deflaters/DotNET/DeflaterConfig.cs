namespace TELTETEC.Content
{
    //Configuration for the Deflater Handler
    public class DeflaterConfig
    {
        // Represents Stream formats, this is parameter will help to identifying compressed data is in some
        // frameworks like (in http services, files...etc).
        public enum StreamFormat
        {
            /// <summary>
            /// GZIP is 0, so a new DeflaterConfig whose Format is never set uses GZip. The numbers
            /// are explicit, so reordering the members won't change stored values.
            /// </summary>
            GZIP = 0,
            ZLIB = 1,
            /// <summary>
            /// Raw Deflate data, without the header and trailer that GZip and Zlib add around it.
            /// </summary>
            DEFLATE = 2
        }

        // Stream format presents the compressed data, it helps to differentiate between Deflate, GZip and Zlib format.
        public StreamFormat Format { get; set; }
        // If it's True it will compress by using fast way but it's not optimal compression rate.
        public bool FastCompression { get; set; }
        // It's the output buffer size that will compress input.
        public int OutputBufferSize { get; set; }

        // A delegate function that will call once the data had been compressed.
        public Deflater.StoreDataDelegate StoreDataDelegate { get; set; }
        // An object that can carry anything, it will pass it to store delegate function, its goal to use it within the delegate function.
        public object StoreDataContext { get; set; }
    }
}
