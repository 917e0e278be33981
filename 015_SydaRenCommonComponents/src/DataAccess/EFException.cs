/*
 * Classifies a wrapped exception by searching the lowercased text returned by GetFullMessage for
 * keywords, checked in this order: unique, then foreign or reference, then primary. The first
 * match wins, so a message that mentions both unique and primary is classed as Unique. The wrapped
 * exception is read only for this check and is not passed to the base class, so Message and
 * InnerException come from the parameterless base constructor.
 */
using System;
using System.Collections;
using System.Linq;
using SydaRen.CommonComponents.Helpers;

namespace SydaRen.CommonComponents.DataAccess
{
    [Serializable]
    public class EFException : Exception
    {
        /// <summary>
        /// Unknown is assigned when none of the keywords appear.
        /// </summary>
        public enum ExceptionType
        {
            ForeignKey,
            Unique,
            Primary,
            Unknown
        }
        

        public EFException(Exception ex)
        {
            var message = ex.GetFullMessage().ToLower();
            if (message.Contains("unique"))
            {
                this.Type = ExceptionType.Unique;
            }

            else if (message.Contains("foreign") || message.Contains("reference"))
            {
                this.Type = ExceptionType.ForeignKey;
            }

            else if (message.Contains("primary"))
            {
                this.Type = ExceptionType.Primary;
            }

            else
            {
                this.Type = ExceptionType.Unknown;
            }


        }

        public ExceptionType Type { get; set; }

        /// <summary>
        /// These overrides only forward to the base Exception members.
        /// </summary>
        public override IDictionary Data
        {
            get
            {
                return base.Data;
            }
        }

        public override string HelpLink
        {
            get
            {
                return base.HelpLink;
            }
            set
            {
                base.HelpLink = value;
            }
        }

        public override string Message
        {
            get
            {
                return base.Message;
            }
        }

        public override string Source
        {
            get
            {
                return base.Source;
            }
            set
            {
                base.Source = value;
            }
        }

        public override string StackTrace
        {
            get
            {
                return base.StackTrace;
            }
        }
    }
}
