/*
 * Declares a public class in Midero.BLL that has no fields, properties or methods.
 */
using Midero.Entity;


namespace Midero.BLL
{
    public class TSFeeFormulaBll
    {
    }
}
