/*
 * One numbered choice for a hardware option, with a description and the IoType elements it makes
 * optional or restricts; both arrays start empty, not null.
 */
namespace FM36XXConfigurator.Common.Hardware
{
    using InputOutput;

    public class HardwareOptionValue
    {
        public HardwareOptionValue(int value, string description)
        {
            Value = value;
            Description = description;
            OptionalIoElements = new IoType[0];
            RestrictedIoElements = new IoType[0];
        }

        public int Value { get; set; }

        public string Description { get; set; }

        public IoType[] OptionalIoElements { get; set; }

        public IoType[] RestrictedIoElements { get; set; }
    }
}
