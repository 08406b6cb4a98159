#region Using Directives

using System;
using System.IO;
using System.Text;

#endregion

namespace Ident.Service.Services.AuditTrail
{
    /// <summary>
    /// The module's string table.
    /// Each string is stored as its length in characters (4 bytes) followed by its UTF-16 characters,
    /// and is found by the byte offset of its length.
    /// </summary>
    internal static class StringTable
    {
        #region Fields

        /// <summary>The table: 0 the worker's thread name, 60, 112, 132 and 152 the filter's property name and time formats.</summary>
        private static readonly byte[] table = Build(
            "Audit Trail Retrieval Worker",
            "IsSystemLanguageSelected",
            "00:00:00",
            "HH:mm:ss",
            "23:59:59");

        #endregion

        #region Methods

        /// <summary>
        /// Gets the string stored at a byte offset.
        /// </summary>
        /// <param name="offset">The byte offset of the string's length.</param>
        /// <returns>The string.</returns>
        internal static string GetString(int offset)
        {
            int length = BitConverter.ToInt32(table, offset);
            // The stored length counts characters, so "HH:mm:ss" at 132 reads 16 bytes from 136.
            return Encoding.Unicode.GetString(table, offset + 4, length * 2);
        }

        /// <summary>
        /// Builds the table from its strings.
        /// </summary>
        /// <param name="strings">The strings, in table order.</param>
        /// <returns>The table.</returns>
        private static byte[] Build(params string[] strings)
        {
            using (var stream = new MemoryStream())
            using (var writer = new BinaryWriter(stream, Encoding.Unicode))
            {
                foreach (var text in strings)
                {
                    // Adding, removing or reordering strings shifts every later offset: the
                    // 28-character thread name takes 4 + 56 bytes, so the next string starts at
                    // 60.
                    writer.Write(text.Length);
                    // Written as a byte array because writing the string would add the writer's
                    // own byte-length prefix and break the 4-byte character-count layout.
                    writer.Write(Encoding.Unicode.GetBytes(text));
                }

                writer.Flush();
                return stream.ToArray();
            }
        }

        #endregion
    }
}
