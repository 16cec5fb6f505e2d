/*
 * Turns the action's argument string into basket generation flags and a target file name. The text
 * before the first comma is a space-separated list of switches, and each switch maps to a flag
 * that is ORed into the result. Everything after that comma, further commas included, is the file
 * name, which may be empty. A string without a comma, or an unknown switch, raises
 * ArgumentException.
 */
using System;
using System.Collections.Generic;
using Microsoft.Win32;
using BriteMex;

namespace MSOExport
{
    internal static class ParameterParserForExcelExport
    {
        /// <summary>
        /// Keys compare case-insensitively, so "-SUMMARIZE" also yields BuildSum.
        /// </summary>
        public static readonly Dictionary<string, BasketGenerationFlags> flagMapping = new Dictionary<string, BasketGenerationFlags>(StringComparer.OrdinalIgnoreCase)
        {
            { "-selectionOnly", BasketGenerationFlags.OnlySelection },
            { "-summarize", BasketGenerationFlags.BuildSum },
            { "-ignoreEmptyFolders", BasketGenerationFlags.IgnoreEmptyFolders },
            { "-splitComposite", BasketGenerationFlags.SplitConfigurations }
        };

        internal static Tuple<BasketGenerationFlags, string> Parse(String parameter)
        {
            String filename = string.Empty;
            BasketGenerationFlags flags = BasketGenerationFlags.NoFlags;
            // A null parameter is searched as an empty string, so IndexOf returns -1 and the
            // missing-delimiter exception follows instead of a NullReferenceException.
            int pos = (parameter ?? string.Empty).IndexOf(','); // split only once on first occurence.
            String flagsString;
            if (pos >= 0)
            {
                filename = parameter.Substring(pos + 1);
                flagsString = parameter.Substring(0, pos);
            }
            else
            {
                throw new ArgumentException(string.Format("Failed to parse parameter string \"{0}\", missing delimiter `,`",parameter));
            }
            // Repeated spaces produce empty entries, which the loop skips. Example: "-summarize
            // -splitComposite,out.xlsx" yields BuildSum | SplitConfigurations and "out.xlsx".
            String[] flagsStringList = flagsString.Split(' ');
            
            foreach (var element in flagsStringList)
            {
                if (!string.IsNullOrEmpty(element))
                {
                    BasketGenerationFlags factor;
                    if (!flagMapping.TryGetValue(element, out factor))
                    {
                        throw new ArgumentException(string.Format("Argument \"{0}\" in argument list [{1}] is unknown", element,flagsString));
                    }
                    // Perform bitwise OR
                    flags |= factor;
                }
            }
            return new Tuple<BasketGenerationFlags, string>(flags, filename);
        }
    }
}
