/*
 * Unit tests fix how AlbeRoException separates an error id from its free-text message, and how
 * FileSecurityUtility.SetEveryoneAccess answers for a file that does not exist. In the exception
 * cases, Message joins the id and the text with "; ", while OriginalMessage keeps only the text.
 */
using System;
using System.IO;
using Xunit;

namespace ExtensionUtility.Tests
{
    public class AlbeRoExceptionTests
    {
        [Fact]
        public void ErrorIdFormsKeepTheMessageApartFromTheId()
        {
            // With no separate text, the id also serves as Message and OriginalMessage.
            var idOnly = new AlbeRoException("Io.Timeout");
            Assert.Equal("Io.Timeout", idOnly.ErrorId);
            Assert.Equal("Io.Timeout", idOnly.Message);
            Assert.Equal("Io.Timeout", idOnly.OriginalMessage);

            var withMessage = new AlbeRoException("Io.Timeout", "disk is slow");
            Assert.Equal("Io.Timeout", withMessage.ErrorId);
            Assert.Equal("Io.Timeout; disk is slow", withMessage.Message);
            Assert.Equal("disk is slow", withMessage.OriginalMessage);
        }

        [Fact]
        public void EnumFormsBuildTheIdFromTheFacility()
        {
            var withFacility = new AlbeRoException("Io", CommonErrorInternal.OperationTimedOut, "too late");
            Assert.Equal("Io.OperationTimedOut", withFacility.ErrorId);
            Assert.Equal("Io.OperationTimedOut; too late", withFacility.Message);
            Assert.Equal("too late", withFacility.OriginalMessage);

            // Without a facility argument, the expected ErrorId carries the CommonError prefix,
            // yet Message starts with the bare enum name.
            var declared = new AlbeRoException(CommonErrorInternal.OperationTimedOut, "too late");
            Assert.Equal("CommonError.OperationTimedOut", declared.ErrorId);
            Assert.Equal("OperationTimedOut; too late", declared.Message);
            Assert.Equal("too late", declared.OriginalMessage);
        }
    }

    public class FileSecurityUtilityTests
    {
        [Fact]
        public void SetEveryoneAccessReturnsFalseForAMissingFile()
        {
            // A fresh Guid in the temp folder yields a path expected not to exist, so the call
            // must return false and not throw.
            Assert.False(FileSecurityUtility.SetEveryoneAccess(Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".missing")));
        }
    }
}
