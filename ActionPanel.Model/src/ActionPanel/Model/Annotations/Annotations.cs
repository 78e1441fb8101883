using System;

// ReSharper disable InconsistentNaming
namespace ActionPanel.Model.Annotations
{
    /// <summary>
    ///     Attribute which enables rendering the given type in Razor code generation process.
    ///     This means that the Razor processor will do some basic C# code generation for the type.
    /// </summary>
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public sealed class RazorInjectionAttribute : Attribute
    {
        /// <summary>
        /// Both values are plain strings, not Type objects, so nothing checks at compile time that
        /// they name a real type or field. AllowMultiple is true, so one assembly may carry several
        /// of these, one per injected field.
        /// </summary>
        public RazorInjectionAttribute(string type, string fieldName)
        {
            Type      = type;
            FieldName = fieldName;
        }

        /// <summary>
        /// Only the constructor assigns these, so each instance keeps the pair it was declared
        /// with.
        /// </summary>
        public string Type      { get; private set; }
        public string FieldName { get; private set; }
    }

    /// <summary>
    ///     Attribute which enables rendering all public NON-EXTENSION methods on the given <see cref="Method" /> class in Razor
    ///     code generation process.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class RazorHelperCommonAttribute : Attribute
    {
        public RazorHelperCommonAttribute()
        {}
    }

    /// <summary>
    ///     Attribute which enables rendering void Layout property in Razor code generation process.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class RazorLayoutAttribute : Attribute
    {
        public RazorLayoutAttribute()
        {}
    }

    /// <summary>
    ///     Attribute which enables rendering the given method as WriteLiteral in Razor code generation process.
    ///     This means that the Razor processor will write any strings from that method as literal strings.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class RazorWriteLiteralMethodAttribute : Attribute
    {
        public RazorWriteLiteralMethodAttribute()
        {}
    }

    /// <summary>
    ///     Attribute which enables rendering the given method as Write in Razor code generation process.
    ///     This means that the Razor processor will write any strings from that method as either literal strings or encoded
    ///     values.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class RazorWriteMethodAttribute : Attribute
    {
        /// <summary>
        /// Carries no data; its presence on a method is the whole signal, as with the other
        /// parameterless attributes here.
        /// </summary>
        public RazorWriteMethodAttribute()
        {}
    }

    /// <summary>
    ///     Attribute which enables rendering the given method parameter as literal
    ///     or encoded value to object in Razor code generation process.
    /// </summary>
    [AttributeUsage(AttributeTargets.Parameter)]
    public sealed class RazorWriteMethodParameterAttribute : Attribute
    {
        public RazorWriteMethodParameterAttribute()
        {}
    }

    /// <summary>
    ///     <para>
    ///         Prevents StyleCop from reordering the associated element. Right now this attribute is considered
    ///         as associated with preceeding element, but it only matches reordering rule from StyleCop.
    ///     </para>
    /// </summary>
    [AttributeUsage(AttributeTargets.All)]
    public sealed class NoReorder : Attribute
    {
        /// <summary>
        /// AttributeUsage allows this on any target, unlike the method, property and parameter
        /// attributes above.
        /// </summary>
        public NoReorder()
        {}
    }
}
