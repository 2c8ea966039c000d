/*
 * Builds and parses length-prefixed frames. Each frame has an 8-byte header, holding the body
 * length and then the protocol number, each an Int32 in BitConverter's machine byte order. A
 * protobuf-net body follows the header. MakeReq serializes a message and prepends the header.
 * Split cuts one received buffer into frames by their length prefixes, and GetRes reads one
 * frame's header and deserializes its body.
 */
using System;
using System.Collections.Generic;

namespace LineNet
{
    public class Xingo
    {
        /// <summary>
        /// 生成请求
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="msgId">协议号</param>
        /// <param name="msg">请求体</param>
        /// <returns></returns>
        public static byte[] MakeReq<T>(int msgId, T msg)
        {
            var content = SerializeMsg(msg);
            // For example, a 5-byte body gives a 13-byte frame, with 5 in bytes 0-3 and msgId in
            // bytes 4-7.
            var req = new byte[content.Length + 8];
            Array.Copy(BitConverter.GetBytes(content.Length), 0, req, 0, sizeof(int));
            Array.Copy(BitConverter.GetBytes(msgId), 0, req, sizeof(int), sizeof(int));
            Array.Copy(content, 0, req, sizeof(int) * 2, content.Length);
            return req;
        }

        /// <summary>
        /// 解析协议号
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public static int GetMsgId(byte[] data)
        {
            // Reads bytes 4-7, so a frame shorter than 8 bytes makes BitConverter throw.
            return BitConverter.ToInt32(data, sizeof(int));
        }

        /// <summary>
        /// 解析响应
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="data"></param>
        /// <returns></returns>
        public static Data<T> GetRes<T>(byte[] data)
        {
            var ret = new Data<T>()
            {
                Len = BitConverter.ToInt32(data, 0),
                MsgId = BitConverter.ToInt32(data, sizeof(int)),
            };
            // The body is the Len bytes after the 8-byte header; bytes of a following frame are left out.
            var content = new byte[ret.Len];
            // If data holds fewer than 8 + Len bytes, Array.Copy throws, so a truncated frame is
            // not parsed.
            Array.Copy(data, 2 * sizeof(int), content, 0, ret.Len);
            ret.Msg = DeserializeMsg<T>(content);
            return ret;
        }

        /// <summary>
        /// 按长度把一次收到的数据拆成帧;不足一帧的尾部原样作为最后一帧
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public static List<byte[]> Split(byte[] data)
        {
            var frames = new List<byte[]>();
            for (int i = 0; i < data.Length;)
            {
                int len = data.Length - i;
                if (len >= 2 * sizeof(int))
                {
                    // Frame size is header plus prefix, clamped to the bytes left, and a negative
                    // prefix counts as 0 so each step advances. For example, 30 bytes with prefix
                    // 10 give an 18-byte frame, then the last 12 bytes split by their own prefix.
                    len = Math.Min(len, 2 * sizeof(int) + Math.Max(0, BitConverter.ToInt32(data, i)));
                }
                var frame = new byte[len];
                Array.Copy(data, i, frame, 0, len);
                frames.Add(frame);
                i += len;
            }
            return frames;
        }

        /// <summary>
        /// 序列化消息
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="msg"></param>
        /// <returns></returns>
        public static byte[] SerializeMsg<T>(T msg)
        {
            using (var stream = new System.IO.MemoryStream())
            {
                ProtoBuf.Serializer.Serialize(stream, msg);

                // Rewinding before Read is needed because Serialize leaves the position at the
                // end.
                var buff = new byte[stream.Length];
                stream.Position = 0;
                stream.Read(buff, 0, buff.Length);
                return buff;
            }
        }

        /// <summary>
        /// 反序列化消息
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="msg"></param>
        /// <returns></returns>
        public static T DeserializeMsg<T>(byte[] msg)
        {
            using (var stream = new System.IO.MemoryStream())
            {
                stream.Write(msg, 0, msg.Length);
                // Reset after Write so Deserialize starts at the first byte.
                stream.Position = 0;
                return ProtoBuf.Serializer.Deserialize<T>(stream);
            }
        }

        /// <summary>
        /// Header fields and decoded body of one frame, as filled by GetRes.
        /// </summary>
        public class Data<T>
        {
            public int Len { get; set; }
            public int MsgId { get; set; } 
            public T Msg { get; set; }
        }
    }
}
