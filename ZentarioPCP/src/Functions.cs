/*
 * Two character checks on strings: each returns true only when every character is in an allowed
 * set, with no check of order, position or count.
 */
using System;

namespace Zentario_PCP
{
    class Functions
    {
        /// <summary>
        /// Function to see if a string is numeric
        /// </summary>
        /// <param name="str"></param>
        /// <returns>
        /// bool
        /// </returns>
        public static bool isNumeric(String str)
        {
            Boolean IsNum = true;
            // A null string throws NullReferenceException here, unlike isInteger. Digits, '.' and
            // '-' may appear anywhere, so "1.2.3" and "--" pass, and a string with no characters
            // returns true because the loop never runs.
            var chars = str.ToCharArray();
            foreach (var c in chars)
            {
                switch(c)
                {
                    case '0':
                    case '1':
                    case '2':
                    case '3':
                    case '4':
                    case '5':
                    case '6':
                    case '7':
                    case '8':
                    case '9':
                    case '.':
                    case '-':
                        {
                            // This break leaves only the switch, so the loop goes on to the next
                            // character; once IsNum is false it never becomes true again.
                            break;
                        }
                    default:
                        {
                            IsNum = false;
                            break;
                        }
                }
            }
            if (IsNum)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Function to see if a string is an integer
        /// </summary>
        /// <param name="str"></param>
        /// <returns>
        /// bool
        /// </returns>
        public static bool isInteger(String str)
        {
            // Null returns false; otherwise it is the same scan as isNumeric without '.', so "-5"
            // and "5-" pass while "5.0" fails, and a string with no characters returns true.
            if (str != null)
            {
                Boolean IsNum = true;
                var chars = str.ToCharArray();
                foreach (var c in chars)
                {
                    switch (c)
                    {
                        case '0':
                        case '1':
                        case '2':
                        case '3':
                        case '4':
                        case '5':
                        case '6':
                        case '7':
                        case '8':
                        case '9':
                        case '-':
                            {
                                break;
                            }
                        default:
                            {
                                IsNum = false;
                                break;
                            }
                    }
                }
                if (IsNum)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            return false;
        }
    }
}
