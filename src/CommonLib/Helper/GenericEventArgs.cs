/*
 * Event arguments carrying one or two typed values, set by the constructor and writable
 * afterwards; AutomationCodeControl sends code with one value and toggle states with two.
 */
using System;

namespace CommonLib.Helper
{
    public class GenericEventArgs<T> : EventArgs
    {
        public GenericEventArgs(T value)
        {
            Value = value;
        }

        public T Value { get; set; }
    }

    public class GenericEventArgs<T1, T2> : EventArgs
    {
        public GenericEventArgs(T1 value1, T2 value2)
        {
            Value1 = value1;
            Value2 = value2;
        }

        public T1 Value1 { get; set; }
        public T2 Value2 { get; set; }
    }
}
