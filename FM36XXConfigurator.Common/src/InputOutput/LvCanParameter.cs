/*
 * Holds one parameter description: index, category, name, size, value range and units.
 */
namespace FM36XXConfigurator.Common.InputOutput
{
    public class LvCanParameter
    {
        /// <summary>
        /// Values are stored as given, with no checks. The private setters are only assigned here,
        /// so the values stay fixed after construction.
        /// </summary>
        public LvCanParameter(int index, int categoryIndex, string name, int size, int minimum, int maximum, string units)
        {
            Index = index;
            Name = name;
            CategoryIndex = categoryIndex;
            Size = size;
            Minimum = minimum;
            Maximum = maximum;
            Units = units;
        }

        public int Index { get; private set; }
        public string Name { get; private set; }
        public int CategoryIndex { get; private set; }
        public int Size { get; private set; }
        public int Minimum { get; private set; }
        public int Maximum { get; private set; }
        public string Units { get; private set; }
    }
}
