/*
 * Declares an empty public class that has only a parameterless constructor.
 */
namespace TeldaVex
{
    public class GenerateDelphiCode
    {
        public GenerateDelphiCode()
        { }
    }



}
