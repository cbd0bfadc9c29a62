/// <summary>
/// Pairs a private numeric value with a private text label.
/// </summary>
internal sealed class Reading{
        private double value;
        private string label;

        public Reading(){
        }
}
