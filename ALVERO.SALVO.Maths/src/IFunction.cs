namespace ALVERO.SALVO.Maths
{
    /// <summary>
    /// Variance lets IFunction&lt;object,string&gt; serve as IFunction&lt;string,object&gt;.
    /// </summary>
    public interface IFunction<in Tin, out Tout>
    { 
        /// <summary>
        /// Compute the y value of the function given 
        /// an x value.
        /// </summary>
        Tout YValue(Tin argument);
    }
}
