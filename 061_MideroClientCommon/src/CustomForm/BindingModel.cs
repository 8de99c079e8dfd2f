/*
 * Plain data object holding a settable code and name string pair.
 */
namespace Midero.Client.Common.CustomForm
{
    public class BindingModel
    {
        public string code { get; set; }
        public string name { get; set; }
    }
}
