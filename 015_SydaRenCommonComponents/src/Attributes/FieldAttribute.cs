/*
 * Attribute giving a property its field Order and fixed-width Length, which Reflection reads to
 * parse text; Length defaults to zero.
 */
using System;

namespace SydaRen.CommonComponents.Attributes
{
    public class FieldAttribute : Attribute
    {
        public int Length { get; private set; }
        public int Order { get; private set; }

        public FieldAttribute(int order, int length = 0)
        {
            this.Order = order;
            this.Length = length;
        }
    }
}
