/*
 * Exception that carries an error identifier beside its text. Each constructor builds the base
 * message from the identifier, adding "; " and the detail text when one is given, and keeps the
 * identifier and detail apart for callers.
 */
using ExtensionClient.ErrorIds;
using System;

namespace ExtensionUtility
{
    [Serializable]
    public class AlbeRoException : Exception
    {
        private readonly string errorId;
        private readonly string originalMessage;

        public AlbeRoException(string errorId) : base(errorId)
        {
            this.errorId = errorId;
        }

        public AlbeRoException(string errorId, string msg) : base(errorId + "; " + msg)
        {
            this.errorId = errorId;
            this.originalMessage = msg;
        }

        public AlbeRoException(string facility, Enum errorCode, string msg) : base(PublicErrorId(facility, errorCode) + "; " + msg)
        {
            this.errorId = PublicErrorId(facility, errorCode);
            this.originalMessage = msg;
        }

        /// <summary>
        /// The base message formats the enum with its own ToString, while ErrorId comes from
        /// ErrorIdUtils.ToErrorString.
        /// </summary>
        public AlbeRoException(Enum errorCode, string msg) : base(errorCode + "; "+ msg)
        {
            this.errorId = ErrorIdUtils.ToErrorString(errorCode);
            this.originalMessage = msg;
        }

        public string ErrorId
        {
            get { return errorId; }
        }

        public string OriginalMessage
        {
            // Falls back to Message when no detail was given, so new AlbeRoException("X") reports
            // "X".
            get { return this.originalMessage ?? this.Message; }
        }

        private static string PublicErrorId(string facility, Enum error)
        {
            // Facility "CommonError" with OperationTimedOut gives "CommonError.OperationTimedOut".
            return facility + "." + error;
        }
    }
}
