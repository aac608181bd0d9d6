#region Usings
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Text;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
#endregion

namespace SelvaTro
{
    /// <summary>
    /// Class for holding user TIME data with amenities for simplified usage.
    /// Chose a list since one does not know the fn arity in advance.
    /// </summary>
    [Serializable]
    [System.Reflection.DefaultMember("Item")]
    public class FnBlockUserTimeData : List<FnTimeData>
    {
        /// <summary>
        /// Calculates the maximum absolute value, of iAmplitude, of all of the user Amplitude data (amplitude only - ignores input).
        /// </summary>
        /// <returns>The maximum absolute value of iAmplitude, of all of the user Amplitude data (amplitude only - ignores input).</returns>
        public int CalculateMaxAbsAmplitude()
        {
            // Starting at 0 means an empty list returns 0, and the result is never negative unless
            // an amplitude is int.MinValue.
            int max = 0;

            for (int i = 0; i < Count; i++)
            {
                // Math.Abs throws OverflowException when iAmplitude is int.MinValue.
                int thisAbsolute = Math.Abs(this[i].iAmplitude);
                if (thisAbsolute > max)
                {
                    max = thisAbsolute;
                }
            }
            return max;
        }
        /// <summary>
        /// Converts the contents of this list to a string.
        /// </summary>
        /// <param name="NewLineAfterEachProperty">Set to true to use a line-break after each entry. 
        /// Set to false to use a semicolon followed by a blank space after each entry.</param>
        /// <returns>The human readable, line-broken or semicolon-spaced, concatenated string from the contents of this list.</returns>
        public virtual string ToString([MarshalAs(UnmanagedType.U1)] bool NewLineAfterEachProperty)
        {
            StringBuilder strBld = null;
            int zi;
            string newl = null;

            strBld = null;
            newl = null;

            if(NewLineAfterEachProperty)
            {
                // With line breaks, every entry ends with a trailing "\n". With the semicolon
                // form, every entry ends with "; ", including the last one.
                newl = "\n";
            }
            else
            {
                newl = "; ";
            }

            strBld = new StringBuilder();

            for (zi = 0; zi < Count; zi = zi + 1)
            {
                // Prints the raw increment counts without unit conversion, for example "T=10,
                // A=-250; ".
                strBld.Append("T="); strBld.Append(this[zi].iTimeDelta); strBld.Append(", ");
                strBld.Append("A="); strBld.Append(this[zi].iAmplitude); strBld.Append(newl);
            }

            return strBld.ToString();
        }

        /// <summary>
        /// Converts the contents of this list to a string.
        /// </summary>
        /// <returns>The human readable, semicolon-spaced, concatenated string from the contents of this list.</returns>
        public override string ToString()
        {
            // The parameterless form always uses the single-line, semicolon-separated layout.
            return ToString(false);
        }
    }

    /// <summary>
    /// Class for holding user Amplitude-vs-Amplitude-Phase (AAP) data with amenities for simplified usage.
    /// Chose a list since one does not know the fn arity in advance.
    /// </summary>
    [Serializable]
    [System.Reflection.DefaultMember("Item")]
    public class FnBlockUserAAPData : List<FnAAPData>
    {
        /// <summary>
        /// Calculates the maximum absolute value, of iAmplitude, of all of the user Amplitude data (amplitude only - ignores input).
        /// </summary>
        /// <returns>The maximum absolute value of iAmplitude, of all of the user Amplitude data (amplitude only - ignores input).</returns>
        public Int32 CalculateMaxAbsAmplitude()
        {
            // Same rule as the time list. An empty list returns 0, and int.MinValue makes Math.Abs
            // throw.
            int max = 0;

            for (int i = 0; i < Count; i++)
            {
                int thisAbsolute = Math.Abs(this[i].iAmplitude);
                if (thisAbsolute > max)
                {
                    max = thisAbsolute;
                }
            }
            return max;
        }

        /// <summary>
        /// Converts the contents of this list to a string.
        /// </summary>
        /// <param name="NewLineAfterEachProperty">Set to true to use a line-break after each entry. 
        /// Set to false to use a semicolon followed by a blank space after each entry.</param>
        /// <returns>The human readable, line-broken or semicolon-spaced, concatenated string from the contents of this list.</returns>
        public virtual string ToString([MarshalAs(UnmanagedType.U1)] bool NewLineAfterEachProperty)
        {
            StringBuilder strBld = null;
            int zi;
            string newl = null;

            strBld = null;
            newl = null;

            if (NewLineAfterEachProperty)
            {
                newl = "\n";
            }
            else
            {
                newl = "; ";
            }

            strBld = new StringBuilder();

            for (zi = 0; zi < Count; zi = zi + 1)
            {
                // Prints iInput and iAmplitude as raw increments rather than the scaled Input and
                // Amplitude, for example "I=100, A=50; ".
                strBld.Append("I="); strBld.Append(this[zi].iInput    ); strBld.Append(", ");
                strBld.Append("A="); strBld.Append(this[zi].iAmplitude); strBld.Append(newl);
            }

            return strBld.ToString();
        }

        /// <summary>
        /// Converts the contents of this list to a string.
        /// </summary>
        /// <returns>The human readable, semicolon-spaced, concatenated string from the contents of this list.</returns>
        public override string ToString()
        {
            // The parameterless form always uses the single-line, semicolon-separated layout.
            return ToString(false);
        }
    }
}
