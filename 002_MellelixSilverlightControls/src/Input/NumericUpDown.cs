namespace Mellelix.Silverlight.Controls.Input
{
    /// <summary>
    /// A numeric spinner with a label and an icon
    /// </summary>
    public class NumericUpDown : LabeledInput
    {
    }
}
