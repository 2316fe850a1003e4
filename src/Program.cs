/*
 * Prints a two-line welcome and exits. The remaining types form a device model that Main does not
 * touch. SmartThing holds one SmartValue, whose dataType selects which of its typed fields GetData
 * returns as an object. SmartAction describes an operation by its ActionTypes value plus two
 * flags.
 */
using System;

namespace BachelorPad
{
    class Program
    {
        static void Main(string[] args)
        {
            Console.WriteLine("Welcome to the bachelor pad!");
            Console.WriteLine("This is the framework application that will help bringing all of your devices under a single controller; you.");
        }
    }

    class SmartThing
    {
        public int id;
        public String name;
        public String description;
        public SmartValue smartValue;
        public DateTime timestamp;

        /// <summary>
        /// Value fields come back boxed, and array fields come back as the stored reference, so
        /// callers can change the array in place. smartValue must be set, or the switch throws
        /// NullReferenceException.
        /// </summary>
        object GetData()
        {
            switch (this.smartValue.dataType)
            {
                case DataTypes.BOOLEAN:
                    return this.smartValue.valBoolean;
                case DataTypes.BYTE:
                    return this.smartValue.valByte;
                case DataTypes.INT:
                    return this.smartValue.valInt;
                case DataTypes.FLOAT:
                    return this.smartValue.valFloat;
                case DataTypes.STRING:
                    return this.smartValue.valString;
                case DataTypes.BOOLEAN_ARRAY:
                    return this.smartValue.valBooleanArray;
                case DataTypes.BYTE_ARRAY:
                    return this.smartValue.valByteArray;
                case DataTypes.INT_ARRAY:
                    return this.smartValue.valIntArray;
                case DataTypes.FLOAT_ARRAY:
                    return this.smartValue.valFloatArray;
                case DataTypes.STRING_ARRAY:
                    return this.smartValue.valStringArray;
                // This case runs only for a dataType outside the ten named members, such as
                // (DataTypes)10. It returns a string rather than throwing.
                default:
                    return "Default return value!";
            }
        }
    }


    /// <summary>
    /// The reading of a SmartThing; dataType tells which field holds it.
    /// </summary>
    class SmartValue
    {
        /// <summary>
        /// A new SmartValue has dataType BOOLEAN, the enum's zero value, so an unset reading reads
        /// as valBoolean false.
        /// </summary>
        public DataTypes dataType;
        public Boolean valBoolean;
        public byte valByte;
        public int valInt;
        public float valFloat;
        public String valString;
        public Boolean[] valBooleanArray;
        public byte[] valByteArray;
        public int[] valIntArray;
        public float[] valFloatArray;
        public String[] valStringArray;
    }


    class SmartAction
    {
        public int id;
        public String name;
        public String description;
        public ActionTypes actionType;
        public Boolean hasFeedback;
        public Boolean returnsValue;

    }

    enum ActionTypes
    {
        OFF, ON, TOGGLE, READ, UP, DOWN, LEFT, RIGHT, OPEN, CLOSE, HOME, DIM, COLOR, SPEAK, PLAY, LISTEN, LAUNCH, SCRIPT, POST, GET
    }
    enum DataTypes
    {
        /// <summary>
        /// Members are numbered 0 to 9 in declared order, and GetData handles each one. Reordering
        /// or inserting members changes the numbers behind stored values.
        /// </summary>
        BOOLEAN, BYTE, INT, FLOAT, STRING, BOOLEAN_ARRAY, BYTE_ARRAY, INT_ARRAY, FLOAT_ARRAY, STRING_ARRAY
    }
    enum ThingTypes
    {
        SWITCH, LIGHT, BUTTON, TEMPERATURE, THERMOSTAT, ROOMCONTROLLER, XCOMFORT, RF433, WEBHOOK,
        API, USB, SERIAL, HOMECONTROLLER, GOOGLEASSISTANT, ALEXA, CORTANA, SIRI, ASSISTANT, SPEAKER
    }
}
