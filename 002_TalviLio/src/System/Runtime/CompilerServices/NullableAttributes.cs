namespace System.Runtime.CompilerServices
{
    [AttributeUsage(
        AttributeTargets.Class |
          AttributeTargets.Event |
          AttributeTargets.Field |
          AttributeTargets.GenericParameter |
          AttributeTargets.Parameter |
          AttributeTargets.Property |
          AttributeTargets.ReturnValue,
        AllowMultiple = false,
        Inherited = false)]
    internal sealed class NullableAttribute : Attribute
    {
        /// <summary>
        /// One flag per type position in the annotated type.
        /// </summary>
        public readonly byte[] NullableFlags;

        /// <summary>
        /// Creates a new <see cref="NullableAttribute"/> with a single argument value.
        /// </summary>
        public NullableAttribute(byte flag)
        {
            // A single flag applies to every position in the type.
            NullableFlags = new[] { flag };
        }

        /// <summary>
        /// Creates a new <see cref="NullableAttribute"/> with all of the flags necessary to describe a type.
        /// </summary>
        public NullableAttribute(byte[] flags)
        {
            // The array is stored as passed, not copied.
            NullableFlags = flags;
        }
    }

    [AttributeUsage(
        AttributeTargets.Class |
          AttributeTargets.Delegate |
          AttributeTargets.Interface |
          AttributeTargets.Method |
          AttributeTargets.Struct,
        AllowMultiple = false,
        Inherited = false)]
    internal sealed class NullableContextAttribute : Attribute
    {
        /// <summary>
        /// Default nullability flag for members inside the annotated scope.
        /// </summary>
        public readonly byte Flag;

        /// <summary>
        /// Creates a new <see cref="NullableContextAttribute"/> with a single value.
        /// </summary>
        public NullableContextAttribute(byte flag)
        {
            Flag = flag;
        }
    }
}
