/*
 * The rest of the decompiled module start-up of the converter library's mixed-mode original: the
 * native and UNO types that Module1 uses, as empty types, and the members of Module1 that it calls
 * but does not hold, native ones as extern declarations. Nothing of the converter's job runs
 * through Module1.
 */
internal struct _rtl_uString { }
internal struct _rtl_String { }
internal struct HKEY__ { }
internal struct HINSTANCE__ { }
internal struct _s__ThrowInfo { }
internal struct _typelib_TypeDescriptionReference { }
internal struct _typelib_TypeDescription { }
internal struct _uno_Mapping { }
internal struct _SECURITY_ATTRIBUTES { }
internal struct _OVERLAPPED { }
internal struct _EXCEPTION_POINTERS { }
internal struct GcRoot { }

namespace std
{
    internal struct exception { }
}

namespace rtl
{
    internal struct OString { }
    internal struct OUString { }
}

namespace com.sun.star.uno
{
    internal struct Exception { }
    internal struct RuntimeException { }
    internal struct Type { }
    internal struct Mapping { }
    internal struct XInterface { }
    internal struct XComponentContext { }
    internal struct Sequence { }
    internal struct InterfaceReference { }
    internal struct ContextReference { }
}

namespace CrtImplementationDetails
{
    internal class Progress
    {
        internal enum State
        {
            NotStarted
        }
    }

    internal struct LanguageSupport { }
    internal class ThisModule { }
}

internal enum __enative_startup_state
{
    __uninitialized
}

internal unsafe partial class Module1
{
    [global::System.Runtime.CompilerServices.FixedAddressValueType]
    internal static uint __native_dllmain_reason;

    [global::System.Runtime.CompilerServices.FixedAddressValueType]
    internal static uint __native_vcclrit_reason;

    [global::System.Runtime.CompilerServices.FixedAddressValueType]
    internal static __enative_startup_state __native_startup_state;

    [global::System.Runtime.CompilerServices.FixedAddressValueType]
    internal static bool er;

    [global::System.Runtime.CompilerServices.FixedAddressValueType]
    internal static bool es;

    [global::System.Runtime.CompilerServices.FixedAddressValueType]
    internal static bool et;

    [global::System.Runtime.CompilerServices.FixedAddressValueType]
    internal static bool fc;

    [global::System.Runtime.CompilerServices.FixedAddressValueType]
    internal static int appDomainCount;

    [global::System.Runtime.CompilerServices.FixedAddressValueType]
    internal static uint __exit_list_size;

    [global::System.Runtime.CompilerServices.FixedAddressValueType]
    internal static delegate*<void>* __onexitbegin_m;

    [global::System.Runtime.CompilerServices.FixedAddressValueType]
    internal static delegate*<void>* __onexitend_m;

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public extern static com.sun.star.uno.Exception* ConstructException(com.sun.star.uno.Exception* p0, rtl.OUString* p1, com.sun.star.uno.InterfaceReference* p2);

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public extern static com.sun.star.uno.Exception* ConstructException(com.sun.star.uno.Exception* p0, com.sun.star.uno.Exception* p1);

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public extern static void DestructException(com.sun.star.uno.Exception* p0);

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public extern static com.sun.star.uno.Type* gh(int p0);

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public extern static com.sun.star.uno.ContextReference* gy(com.sun.star.uno.ContextReference* p0, int p1);

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public extern static bool hj();

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public extern static bool hk();

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public extern static void hn();

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public extern static void ib(CrtImplementationDetails.LanguageSupport* p0);

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public extern static void ie();

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public extern static void StoreLockObject(object p0);

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public extern static object GetLockObject();

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public extern static void FreeLockObject();

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public extern static void _app_exit_callback();

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public extern static void _exit_callback();
}
