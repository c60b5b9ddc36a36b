namespace VALLATO.UI.Salary
{
    /// <summary>
    /// One slab of a condition formula: when colFieldName lies in [colMin, colMax], the item takes colReturnValue.
    /// The property names are the grid column field names of the condition editor.
    /// </summary>
    public class ItemCondition
    {
        public string colFieldName { get; set; }

        public double colMin { get; set; }

        public double colMax { get; set; }

        public double colReturnValue { get; set; }
    }
}
