using System;
using log4net.Util;

namespace log4net.Core
{
    /// <summary>
    /// A plain struct of public fields. Copies are independent, except for the reference-typed
    /// fields Level, LocationInfo and Properties, which copies share. In default(LoggingEventData),
    /// strings and Level are null and TimeStamp is DateTime.MinValue, so any field left unset stays
    /// that way. TimeStamp must be local time. For example, DateTime.UtcNow at 12:00 UTC in a UTC+2
    /// zone would be read as 12:00 local, two hours early.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public struct LoggingEventData
    {
        /// <summary>
        /// The logger name
        /// </summary>
        public string LoggerName;

        /// <summary>
        /// Logging level for this event
        /// </summary>
        public Level Level;

        /// <summary>
        /// The application supplied message
        /// </summary>
        public string Message;

        /// <summary>
        /// The name of thread owner. 
        /// </summary>
        public string ThreadName;

        /// <summary>
        /// The time the event was logged
        /// </summary>
        /// <remarks>
        /// <para>
        /// Allows override of the event timestamp.  This must be in the local time zone.
        /// </para>
        /// <para>
        /// The recommended way of setting this field is as follows:
        /// </para>
        /// <code lang="C#">
        /// LoggingEventData data = new LoggingEventData();
        /// data.TimeStamp = DateTime.Now;
        /// </code>
        /// </remarks>
        public DateTime TimeStamp;

        /// <summary>
        /// Location information for the caller
        /// </summary>
        public LocationInfo LocationInfo;

        /// <summary>
        /// String representation of the user
        /// </summary>
        public string UserName;

        /// <summary>
        /// String representation of the user's identity.
        /// </summary>
        /// <value>
        /// The string representation of the user's identity in the form 
        /// DOMAIN\username.
        /// </value>
        /// <remarks>
        /// <para>
        /// This field will be supplied by the layout strategy if required.
        /// </para>
        /// <para>
        /// <b>Security:</b> This option is "unsafe" as it can potentially 
        /// reveal the identity of the logger's caller.
        /// It is possible to "spoof" or imitate another identity. Do not 
        /// rely on the results of this property if you are using this 
        /// information as part of a security plan. The risks of using 
        /// this information are the same as the risks of using the 
        /// <see cref="P:System.Security.Principal.IIdentity.Name">Thread.CurrentPrincipal.Identity.Name</see> provided
        /// by the security context.
        /// </para>
        /// </remarks>
        public string Identity;

        /// <summary>
        /// String representation of the exception
        /// </summary>
        public string ExceptionString;

        /// <summary>
        /// String representation of the AppDomain.
        /// </summary>
        public string Domain;

        /// <summary>
        /// Additional event specific properties
        /// </summary>
        /// <remarks>
        /// A logger or appender may attach additional properties to specific events.
        /// These properties have no affect on the achtual logging system but
        /// may be used by appenders in the same manner as the event data.
        /// </remarks>
        public PropertiesDictionary Properties;
    }
}
