/*
 * Two xUnit tests: one runs the program's entry point with an empty argument array while console
 * output goes to a StringWriter, then checks the exact two-line greeting; the other calls
 * SmartThing's non-public GetData through reflection to check which SmartValue field each
 * DataTypes value returns, the fallback string, and the failure on a null value.
 */
using System;
using System.IO;
using System.Reflection;
using Xunit;

namespace BachelorPad.Tests
{
    public class ProgramTests
    {
        [Fact]
        public void StartPrintsBothWelcomeLines()
        {
            var output = new StringWriter();
            // The original writer is kept so the finally block can restore it even if the entry
            // point throws; otherwise later tests would write into this StringWriter.
            var console = Console.Out;
            Console.SetOut(output);
            try
            {
                typeof(Program).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] });
            }
            finally
            {
                Console.SetOut(console);
            }
            Assert.Equal("Welcome to the bachelor pad!" + Environment.NewLine +
                "This is the framework application that will help bringing all of your devices under a single controller; you." + Environment.NewLine,
                output.ToString());
        }

        [Fact]
        public void GetDataReturnsTheFieldItsDataTypeSelects()
        {
            var value = new SmartValue
            {
                valBoolean = true, valByte = 7, valInt = 42, valFloat = 1.5f, valString = "on",
                valBooleanArray = new[] { true }, valByteArray = new byte[] { 1 }, valIntArray = new[] { 2 },
                valFloatArray = new[] { 3f }, valStringArray = new[] { "a" }
            };
            // Entries follow the enum's numeric order, since the loop indexes by (int)type; for
            // example, the member with value 2 expects 42.
            var expected = new object[] { true, (byte)7, 42, 1.5f, "on", value.valBooleanArray,
                value.valByteArray, value.valIntArray, value.valFloatArray, value.valStringArray };
            var thing = new SmartThing { smartValue = value };
            var getData = typeof(SmartThing).GetMethod("GetData", BindingFlags.Instance | BindingFlags.NonPublic);

            foreach (DataTypes type in Enum.GetValues(typeof(DataTypes)))
            {
                value.dataType = type;
                Assert.Equal(expected[(int)type], getData.Invoke(thing, null));
            }
            // A value of 99 must reach the fallback branch instead of any field.
            value.dataType = (DataTypes)99;
            Assert.Equal("Default return value!", getData.Invoke(thing, null));

            thing.smartValue = null;
            // Reflection wraps exceptions thrown by the invoked method in
            // TargetInvocationException, so the real cause is checked as InnerException.
            var error = Assert.Throws<TargetInvocationException>(() => getData.Invoke(thing, null));
            Assert.IsType<NullReferenceException>(error.InnerException);
        }
    }
}
