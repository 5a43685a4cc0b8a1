/*
 * An attribute allowed only on fields such as enum members, carrying an SMS event index that
 * IoTypeFactory reads.
 */
using System;

namespace FM36XXConfigurator.Common.InputOutput
{
    [AttributeUsage(AttributeTargets.Field)]
    public sealed class SmsEventIndexAttribute : Attribute
    {
        private readonly int _index;

        public SmsEventIndexAttribute(int index)
        {
            _index = index;
        }

        public int Index
        {
            get { return _index; }
        }
    }
}
