// Stand-in for the Windows Runtime interop library: the metadata attributes the projection carries.
// They only describe the projected types; nothing here reads them.
namespace WinRT
{
    [global::System.AttributeUsage(global::System.AttributeTargets.Class | global::System.AttributeTargets.Interface | global::System.AttributeTargets.Enum | global::System.AttributeTargets.Struct)]
    public sealed class WindowsRuntimeTypeAttribute(string sourceMetadata) : global::System.Attribute
    {
        public string SourceMetadata { get; } = sourceMetadata;
    }

    [global::System.AttributeUsage(global::System.AttributeTargets.Class | global::System.AttributeTargets.Interface | global::System.AttributeTargets.Struct)]
    public sealed class WindowsRuntimeHelperTypeAttribute(global::System.Type helperType) : global::System.Attribute
    {
        public global::System.Type HelperType { get; } = helperType;
    }

    [global::System.AttributeUsage(global::System.AttributeTargets.Class)]
    public sealed class ProjectedRuntimeClassAttribute(global::System.Type defaultInterface) : global::System.Attribute
    {
        public global::System.Type DefaultInterface { get; } = defaultInterface;
    }

    [global::System.AttributeUsage(global::System.AttributeTargets.Class)]
    public sealed class ObjectReferenceWrapperAttribute(string objectReferenceField) : global::System.Attribute
    {
        public string ObjectReferenceField { get; } = objectReferenceField;
    }
}

namespace Windows.Foundation.Metadata
{
    [global::System.AttributeUsage(global::System.AttributeTargets.All, AllowMultiple = true)]
    public sealed class ContractVersionAttribute(global::System.Type contract, uint version) : global::System.Attribute
    {
        public global::System.Type Contract { get; } = contract;
        public uint Version { get; } = version;
    }
}

namespace Windows.System
{
    /// <summary>
    /// The processor architectures an installer can target; Unknown is the unset value.
    /// </summary>
    public enum ProcessorArchitecture
    {
        /// <summary>
        /// Numbered differently from the Windows enum, where X86 is 0, Arm 5, X64 9, Neutral 11,
        /// Arm64 12 and Unknown 65535; this stub also has no X86OnArm64 member.
        /// </summary>
        Unknown = 0,
        X86 = 1,
        X64 = 2,
        Arm = 3,
        Arm64 = 4,
        Neutral = 5,
    }
}
