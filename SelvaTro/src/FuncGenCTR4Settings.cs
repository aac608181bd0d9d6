/*
 * Bundles one function block with two user-data lists, time points and AAP points, for a CTR4
 * function generator, and formats or reassigns the three together. The constructor builds the
 * block from the type and broker and starts both lists empty. ToString always prints the block,
 * then appends at most one list, chosen by the block's base function. op_Assign first disposes
 * whatever this instance holds that is disposable, then takes the other instance's references, so
 * both instances end up sharing the same lists.
 */
namespace SelvaTro
{
    using System;
    using System.Text;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Serializable]
    public class FuncGenCTR4Settings
    {
        public FnBlock m_fnBlock;
        public FnBlockUserTimeData fnBlockUserTimeData;
        public FnBlockUserAAPData fnBlockUserAAPData;

        /// <summary>
        /// Set by the constructor and copied by op_Assign; no shown member reads it.
        /// </summary>
        private int m_type;

        public FuncGenCTR4Settings(int type, Broker broker)
        {
            m_fnBlock = new FnBlock(type, broker);
            fnBlockUserTimeData = new FnBlockUserTimeData();
            fnBlockUserAAPData = new FnBlockUserAAPData();
            m_type = type;
        }

        /// <summary>
        /// Converts the contents of this class to a string.
        /// </summary>
        /// <param name="NewLineAfterEachProperty">Set to true to use a line-break after each property. 
        /// Set to false to use a semicolon followed by a blank space after each property.</param>
        /// <returns>The human readable, line-broken or semicolon-spaced, concatenated string from the contents of this class.</returns>
        public virtual string ToString([MarshalAs(UnmanagedType.U1)] bool NewLineAfterEachProperty)
        {
            StringBuilder strBld = null;
            strBld = new StringBuilder();
            strBld.Append(m_fnBlock.ToString( NewLineAfterEachProperty) );
            // Only Interpolated appends the time list and only InterpolatedAAP appends the AAP
            // list; any other base function leaves the block text alone.
            if   (m_fnBlock.BaseFunction == SelvaTro.FuncGenCTR4.BaseFunction.Interpolated)
            {
                strBld.Append("User time data: ");
                if(NewLineAfterEachProperty) strBld.Append("\n");
                strBld.Append(fnBlockUserTimeData.ToString(NewLineAfterEachProperty) );
            }
            else if(m_fnBlock.BaseFunction == SelvaTro.FuncGenCTR4.BaseFunction.InterpolatedAAP)
            {
                strBld.Append("User AAP data: ");
                if(NewLineAfterEachProperty) strBld.Append("\n");
                strBld.Append(fnBlockUserAAPData.ToString(NewLineAfterEachProperty) );
            }
            return strBld.ToString();
        }

        [SpecialName]
        public FuncGenCTR4Settings op_Assign(FuncGenCTR4Settings functionGenCTR4Settings)
        {
            FuncGenCTR4Settings result;

            // Self-assignment returns at once; otherwise the disposal below would release the very
            // objects that are about to be kept.
            if((object)functionGenCTR4Settings == (object)this)
            {
                result = this;
            }
            else
            {
                if(this.m_fnBlock != null)
                {
                    IDisposable XinLiveOwnersManual2 = this.m_fnBlock as IDisposable;
                    if(XinLiveOwnersManual2 != null)
                    {
                        XinLiveOwnersManual2.Dispose();
                    }
                }
                // Both list classes derive from List<T>, which does not implement IDisposable, so
                // for them these checks find nothing to dispose.
                if(this.fnBlockUserTimeData != null)
                {
                    IDisposable XinLiveOwnersManual4 = this.fnBlockUserTimeData as IDisposable;
                    if(XinLiveOwnersManual4 != null)
                    {
                        XinLiveOwnersManual4.Dispose();
                    }
                }
                if(this.fnBlockUserAAPData != null)
                {
                    IDisposable XinLiveOwnersManual6 = this.fnBlockUserAAPData as IDisposable;
                    if(XinLiveOwnersManual6 != null)
                    {
                        XinLiveOwnersManual6.Dispose();
                    }
                }
                //Now do the assignment.
                this.m_fnBlock = functionGenCTR4Settings.m_fnBlock;
                // Only references are copied, so adding points through either instance changes the
                // lists that both see.
                this.fnBlockUserTimeData = functionGenCTR4Settings.fnBlockUserTimeData;
                this.fnBlockUserAAPData = functionGenCTR4Settings.fnBlockUserAAPData;
                this.m_type = functionGenCTR4Settings.m_type;
                result = this;
            }

            return result;
        }
    }

}
