/*
 * Picks a serialization format for raw payload bytes and converts objects to and from JSON, XML or
 * gzip-compressed bytes through one ICodec interface. Probe asks the JSON, XML and gzip codecs, in
 * that order, whether the bytes look like theirs. It returns the first one that answers Affirm, or
 * null when none does. Gzip decoding decompresses first and then probes the inner bytes again to
 * choose JSON or XML. Gzip encoding instead delegates to the codec given through Link and
 * compresses that codec's output. Each static property hands out a new codec instance, so no codec
 * state is shared between callers.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Text;
using TELTATRO.CoreKit;

namespace TELTATRO.SalesforceKit
{
    public static class Codecs
    {
        /// <summary>
        ///     Determine the data format by examining the beginning tokens. 
        /// </summary>
        /// <param name="what">The byte[] to probe.</param>
        public static ICodec Probe(byte[] what) 
        {
            // Order matters: JSON is checked before XML, so a payload starting with '[' or '{' is
            // treated as JSON even if it also contains xmlns text.
            foreach (var codec in new ICodec[] { Json, Xml, GZip })
            {
                // Only Affirm counts; any other certainty moves on to the next codec.
                if ((codec as IProbing).Probe(what) == Certainty.Affirm) return codec;
            }
            return null;
        }
        public static string Utf8String(byte[] data)
        {
            return Encoding.UTF8.GetString(data);
        }
        class JsonCodec : ICodec
        {
            public T Decode<T>(byte[] enc)
            {
                string literal = Codecs.Utf8String(enc);
                // UseSimpleDictionaryFormat reads and writes dictionaries as plain JSON objects
                // such as {"a":1} rather than arrays of Key/Value entries; Encode uses the same
                // setting so output round-trips.
                var serializer = new DataContractJsonSerializer(typeof(T), new DataContractJsonSerializerSettings() { UseSimpleDictionaryFormat = true });
                using (var ms = new MemoryStream(Encoding.UTF8.GetBytes(literal)))
                {
                    return (T)serializer.ReadObject(ms);
                }
            }
            public byte[] Encode<T>(T item)
            {
                var serializer = new DataContractJsonSerializer(typeof(T), new DataContractJsonSerializerSettings() { UseSimpleDictionaryFormat = true });
                using (var ms = new MemoryStream())
                {
                    serializer.WriteObject(ms, item);
                    // The stream is rewound and its whole content copied out; ms.Length equals the
                    // number of bytes the serializer wrote.
                    byte[] ret = new byte[ms.Length];
                    ms.Seek(0, SeekOrigin.Begin);
                    ms.Read(ret, 0, ret.Length);
                    return ret;
                }
            }
            public Certainty Probe(byte[] enc)
            {
                string s = string.Empty;
                try { s = Codecs.Utf8String(enc); }
                catch (Exception ex) { return Certainty.Deny; }
                // Only the first character is checked, so leading whitespace makes the probe deny.
                if (s.StartsWith("[") || s.StartsWith("{"))
                    return Certainty.Affirm;
                return Certainty.Deny;
            }
        }
        class XmlCodec : ICodec
        {
            public T Decode<T>(byte[] enc)
            {
                var serializer = new DataContractSerializer(typeof(T));
                using (var ms = new MemoryStream(enc))
                {
                    return (T)serializer.ReadObject(ms);
                }
            }
            public byte[] Encode<T>(T item)
            {
                var serializer = new DataContractSerializer(typeof(T));
                using (var ms = new MemoryStream())
                {
                    serializer.WriteObject(ms, item);
                    byte[] ret = new byte[ms.Length];
                    ms.Seek(0, SeekOrigin.Begin);
                    ms.Read(ret, 0, ret.Length);
                    return ret;
                }
            }
            public Certainty Probe(byte[] enc)
            {
                string s = string.Empty;
                try { s = Codecs.Utf8String(enc); }
                catch (Exception ex) { return Certainty.Deny; }
                // A namespace prefix declaration anywhere in the text, or an XML declaration at
                // the start, counts as XML; the '[' check keeps a JSON array that merely mentions
                // xmlns: from matching when this codec is probed on its own.
                if (s.Contains("xmlns:") || s.StartsWith("<?xml"))
                {
                    if(!s.StartsWith("[")) return Certainty.Affirm;
                }
                return Certainty.Deny;
            }
        }
        class GZipCodec : ICodecChain
        {
            /// <summary>
            /// Codec whose output Encode compresses; it is set only by Link, so Link must be called
            /// on the same instance before Encode.
            /// </summary>
            protected virtual ICodec Next { get; set; }
            public T Decode<T>(byte[] enc)
            {
                using (var compressed = new MemoryStream(enc))
                using (var zip = new GZipStream(compressed, CompressionMode.Decompress))
                using (var ms = new MemoryStream())
                {
                    zip.CopyTo(ms);
                    byte[] ret = new byte[ms.Length];
                    ms.Seek(0, SeekOrigin.Begin);
                    ms.Read(ret, 0, ret.Length);
                    // The decompressed bytes are probed again, so the inner format is chosen by
                    // content, not by Next.
                    return Codecs.Probe(ret).Decode<T>(ret);
                }
            }
            public byte[] Encode<T>(T item)
            {
                using (var uncompressed = new MemoryStream(Next.Encode(item)))
                using (var ms = new MemoryStream())
                {
                    // leaveOpen is true so ms outlives the GZipStream; disposing the GZipStream
                    // first flushes the compressed data and gzip trailer, which is why the length
                    // is read only after this block.
                    using (var zip = new GZipStream(ms, CompressionMode.Compress, true))
                    {
                        uncompressed.CopyTo(zip);
                    }
                    byte[] ret = new byte[ms.Length];
                    ms.Seek(0, SeekOrigin.Begin);
                    ms.Read(ret, 0, ret.Length);
                    return ret;
                }
            }
            /// <summary>
            /// Returns this, so a call such as Codecs.GZip.Link(Codecs.Json) can be used directly
            /// as the codec.
            /// </summary>
            public ICodec Link(ICodec subsequent) { Next = subsequent; return this; }
            public Certainty Probe(byte[] data)
            {
                // 0x1f followed by 0x8b are the two magic bytes that open every gzip stream.
                if (data.Length == 0 || data[0] != 0x1f || data[1] != 0x8b)
                    return Certainty.Deny;
                return Certainty.Affirm;
            }
        }
        /// <summary>
        /// Each read builds a new instance, so a Link on one GZip codec never affects another.
        /// </summary>
        public static ICodec GZip { get { return new GZipCodec(); } }
        public static ICodec Json { get { return new JsonCodec(); } }
        public static ICodec Xml { get { return new XmlCodec(); } }
    }
}
