using System;

namespace ALVERO.SALVO.Maths
{
    /// <summary>
    /// Extends ICloneable, so implementations must also supply Clone returning object.
    /// </summary>
    public interface IVector : ICloneable
    {
        /// <summary>
        /// Clear the contents of the vector, setting the <see cref="Length"/> to zero.
        /// </summary>
        void Clear();

        /// <summary>
        /// Compute the arithmetic mean of the vector elements.
        /// </summary>
        double ArithmeticMean();

        /// <summary>
        /// Compute the geometric mean of the vector elements.
        /// </summary>
        double GeometricMean();

        /// <summary>
        /// The number of elements in the vector.
        /// </summary>
        int Length { get; }

        /// <summary>
        /// A name for this vector.
        /// </summary>
        string Name { get; set; }

        /// <summary>
        /// Sum with another vector. This contract sets no rule for vectors of different Length.
        /// </summary>
        IVector Add(IVector other);
        /// <summary>
        /// Scalar overload, as Multiply(double) is to MultiplyEach.
        /// </summary>
        IVector Add(double other);

        /// <summary>
        /// Every element of this vector is multiplied by the corresponding
        /// element of the other.
        /// </summary>
        IVector MultiplyEach(IVector other);


        /// <summary>
        /// Every element of this vector is multiplied by the other.
        /// </summary>
        IVector Multiply(double other);   
    }
}
