/*
 * Checks the ToString text of ModuleLoadExceptionHandlerException and the round trip of its nested
 * exception through GetObjectData and the serialization constructor. The text starts with a
 * newline, the type and the message, then has a primary and a nested section, each bracketed by
 * start and end markers. Restored gives the test access to that constructor.
 */
using System;
using System.Runtime.Serialization;
using CrtImplementationDetails;

namespace SimAccessManaged.Tests
{
    public class ModuleLoadTests
    {
        private sealed class Restored : ModuleLoadExceptionHandlerException
        {
            public Restored(SerializationInfo info, StreamingContext context) : base(info, context) { }
        }

        [Fact]
        public void ToStringPrintsPrimaryAndNestedSections()
        {
            var e = new ModuleLoadExceptionHandlerException(ModuleLoadException.Nested,
                new InvalidOperationException("primary failure"), new ArgumentException("nested failure"));

            string text = e.ToString();

            // The primary section must come before the nested one, and each message must fall
            // inside its own section.
            int primary = text.IndexOf("--- Start of primary exception ---");
            int nested = text.IndexOf("--- Start of nested exception ---");
            Assert.StartsWith("\n" + typeof(ModuleLoadExceptionHandlerException) + ": " + ModuleLoadException.Nested, text);
            Assert.True(primary >= 0 && nested > primary);
            Assert.InRange(text.IndexOf("primary failure"), primary, nested);
            Assert.True(text.IndexOf("nested failure") > nested);
        }

        [Fact]
        public void ToStringKeepsSectionsWhenExceptionsAreMissing()
        {
            string text = new ModuleLoadExceptionHandlerException("load", null, null).ToString();

            // With null exceptions, the markers are still written with an empty line between them.
            Assert.Contains("--- Start of primary exception ---\n\n--- End of primary exception ---", text);
            Assert.Contains("--- Start of nested exception ---\n\n--- End of nested exception ---", text);
        }

#pragma warning disable SYSLIB0050, SYSLIB0051
        [Fact]
        public void NestedExceptionSurvivesSerialization()
        {
            var e = new ModuleLoadExceptionHandlerException("load", new Exception("inner"), new ArgumentException("nested"));
            var info = new SerializationInfo(typeof(ModuleLoadExceptionHandlerException), new FormatterConverter());
            var context = new StreamingContext(StreamingContextStates.All);
            // Fills info the way a formatter would, so the Restored constructor can read it back.
            e.GetObjectData(info, context);

            var restored = new Restored(info, context);

            // The nested exception keeps its runtime type, and the inner exception passed to the
            // base constructor is restored too.
            Assert.IsType<ArgumentException>(restored.NestedException);
            Assert.Equal("nested", restored.NestedException.Message);
            Assert.Equal("inner", restored.InnerException.Message);
        }
#pragma warning restore SYSLIB0050, SYSLIB0051
    }
}
