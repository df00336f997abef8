internal unsafe partial class Module1
{
    /// <summary>
    /// Set to 1 by DomainUnload through Interlocked.Exchange, so only the first unload call that
    /// finds it at 0 runs the shutdown steps. ResetUninitialized puts it back to 0.
    /// </summary>
    [global::System.Runtime.CompilerServices.FixedAddressValueType]
    internal static int uninitialized;

    /// <summary>
    /// Progress marker for vtable setup. ResetInitializedVtables returns it to NotStarted.
    /// </summary>
    [global::System.Runtime.CompilerServices.FixedAddressValueType]
    internal static CrtImplementationDetails.Progress.State initializedVtables;

    /// <summary>
    /// Cleared to false by ResetIsDefaultDomain.
    /// </summary>
    [global::System.Runtime.CompilerServices.FixedAddressValueType]
    internal static bool isDefaultDomain;

    /// <summary>
    /// Progress marker for native initialization. ResetInitializedNative returns it to NotStarted.
    /// </summary>
    [global::System.Runtime.CompilerServices.FixedAddressValueType]
    internal static CrtImplementationDetails.Progress.State initializedNative;

    /// <summary>
    /// DomainUnload does nothing while this is 0, so unload work runs only after initialization has
    /// set it. ResetInitialized clears it.
    /// </summary>
    [global::System.Runtime.CompilerServices.FixedAddressValueType]
    internal static int initialized;

    /// <summary>
    /// Progress marker for per-process setup. ResetInitializedPerProcess returns it to NotStarted.
    /// </summary>
    [global::System.Runtime.CompilerServices.FixedAddressValueType]
    internal static CrtImplementationDetails.Progress.State initializedPerProcess;

    /// <summary>
    /// Progress marker for per-application-domain setup. ResetInitializedPerAppDomain returns it to
    /// NotStarted.
    /// </summary>
    [global::System.Runtime.CompilerServices.FixedAddressValueType]
    internal static CrtImplementationDetails.Progress.State initializedPerAppDomain;

    /// <summary>
    /// Capacity of the per-domain exit list in entries. _initatexit_app_domain sets it to 32 for a
    /// 128-byte block, which is four bytes per entry.
    /// </summary>
    [global::System.Runtime.CompilerServices.FixedAddressValueType]
    internal static uint __exit_list_size_app_domain;

    /// <summary>
    /// Start of the per-domain exit list. It is stored as the result of _encode_pointer, so it has
    /// to be decoded before it is dereferenced.
    /// </summary>
    [global::System.Runtime.CompilerServices.FixedAddressValueType]
    internal static delegate*<void>* __onexitbegin_app_domain;

    /// <summary>
    /// End of the filled part of the per-domain exit list, held in the same encoded form as the
    /// start. When it equals the start, the list is empty.
    /// </summary>
    [global::System.Runtime.CompilerServices.FixedAddressValueType]
    internal static delegate*<void>* __onexitend_app_domain;

    /// <summary>
    /// Raw GCHandle value for the lock object. GetLockHandle rebuilds the handle from it, and
    /// SetLockObject and AddLockRef clear it before calling StoreLockObject.
    /// </summary>
    [global::System.Runtime.CompilerServices.FixedAddressValueType]
    internal static void* lockHandle;

    /// <summary>
    /// Counts outstanding lock references. AddLockRef raises it, and ReleaseLockRef and DisposeLock
    /// lower it, calling FreeLockObject when it reaches 0.
    /// </summary>
    [global::System.Runtime.CompilerServices.FixedAddressValueType]
    internal static int lockRefCount;

    /// <summary>
    /// Creates an empty native string in the slot it is given. ConstructOUString uses it for the
    /// default-constructed string.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public extern static void rtl_uString_new(_rtl_uString** p0);

    /// <summary>
    /// Win32 call that closes a registry key handle from RegOpenKeyExW. It returns 0 on success.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public extern static int RegCloseKey(HKEY__* p0);

    /// <summary>
    /// Sets a runtime bootstrap variable from two native strings. SetBootstrapValue passes the raw
    /// string pointers it holds.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public extern static void rtl_bootstrap_set(_rtl_uString* p0, _rtl_uString* p1);

    /// <summary>
    /// Adds one reference to a native Unicode string. Each call has to be matched by one
    /// rtl_uString_release.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public extern static void rtl_uString_acquire(_rtl_uString* p0);

    /// <summary>
    /// Win32 call that appends the second null-terminated wide string to the first in place. The
    /// first buffer must have room for both strings.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public extern static ushort* lstrcatW(ushort* p0, ushort* p1);

    /// <summary>
    /// Adds one reference to a native byte string. ConstructOString uses it when it copies a
    /// string.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public extern static void rtl_string_acquire(_rtl_String* p0);

    /// <summary>
    /// Raises a native C++ exception from an object and its throw information.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public extern static void _CxxThrowException(void* p0, _s__ThrowInfo* p1);

    /// <summary>
    /// Drops one reference to a native Unicode string. The string is freed when its count reaches
    /// zero.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public extern static void rtl_uString_release(_rtl_uString* p0);

    /// <summary>
    /// Win32 call that opens a registry subkey. It returns 0 on success and writes the new handle
    /// through the last argument, which must later be passed to RegCloseKey.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public extern static int RegOpenKeyExW(HKEY__* p0, ushort* p1, uint p2, uint p3, HKEY__** p4);

    /// <summary>
    /// Converts a byte string of the given length and encoding into a native Unicode string, using
    /// the conversion flags in the last argument.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public extern static void rtl_string2UString(_rtl_uString** p0, sbyte* p1, int p2, ushort p3, uint p4);

    /// <summary>
    /// Adds one reference to a type description reference. ConstructType uses it so that both
    /// copies own a count.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public extern static void typelib_typedescriptionreference_acquire(_typelib_TypeDescriptionReference* p0);

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public extern static void @delete(void* p0);

    /// <summary>
    /// Win32 call that returns the calling thread's last error code, such as the one BuildPath sets
    /// on overflow.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public extern static uint GetLastError();

    /// <summary>
    /// Win32 call that returns the length in characters of a null-terminated wide string, not
    /// counting the terminator.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public extern static int lstrlenW(ushort* p0);

    /// <summary>
    /// Win32 call that converts multibyte text to UTF-16. If the output size is 0, it returns the
    /// number of characters needed.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public extern static int MultiByteToWideChar(uint p0, uint p1, sbyte* p2, int p3, ushort* p4, int p5);

    /// <summary>
    /// Reports a failed assertion with file, line and message. The returned byte tells the caller
    /// whether to break into the debugger.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public extern static byte osl_assertFailedLine(sbyte* p0, int p1, sbyte* p2);

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public extern static void ji(void* p0);

    /// <summary>
    /// Drops a reference to a full type description. TYPELIB_DANGER_RELEASE calls it only for
    /// certain type classes.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public extern static void typelib_typedescription_release(_typelib_TypeDescription* p0);

    /// <summary>
    /// Builds a native Unicode string from a buffer and an explicit character count, so the buffer
    /// does not need a terminator.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public extern static void rtl_uString_newFromStr_WithLength(_rtl_uString** p0, ushort* p1, int p2);

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public extern static void typelib_static_mi_interface_type_init(_typelib_TypeDescriptionReference** p0, sbyte* p1, int p2, _typelib_TypeDescriptionReference** p3);

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public extern static com.sun.star.uno.ContextReference* jj(com.sun.star.uno.ContextReference* p0);

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public extern static com.sun.star.uno.ContextReference* jk(com.sun.star.uno.ContextReference* p0, rtl.OUString* p1);

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public extern static com.sun.star.uno.ContextReference* jk(com.sun.star.uno.ContextReference* p0);

    /// <summary>
    /// Looks up a mapping between two environments by name and writes the result into the first
    /// argument. ConstructMapping wraps this call.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public extern static void uno_getMappingByName(_uno_Mapping** p0, _rtl_uString* p1, _rtl_uString* p2, _rtl_uString* p3);

    /// <summary>
    /// Win32 call that reads a registry value's type and data. If the data pointer is null, it
    /// reports only the required size through the last argument.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public extern static int RegQueryValueExW(HKEY__* p0, ushort* p1, uint* p2, uint* p3, byte* p4, uint* p5);

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public extern static void osl_breakDebug();

    /// <summary>
    /// Resolves a type description reference into a full description. The result has to be released
    /// with TYPELIB_DANGER_RELEASE or typelib_typedescription_release.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public extern static void typelib_typedescriptionreference_getDescription(_typelib_TypeDescription** p0, _typelib_TypeDescriptionReference* p1);

    /// <summary>
    /// Win32 call that sets or, given a null value, removes an environment variable for the current
    /// process.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public extern static int SetEnvironmentVariableW(ushort* p0, ushort* p1);

    /// <summary>
    /// Win32 call that loads a library with the given flags. It returns null on failure, with the
    /// reason available from GetLastError.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public extern static HINSTANCE__* LoadLibraryExW(ushort* p0, void* p1, uint p2);

    /// <summary>
    /// Atomically increments a 32-bit counter and returns the new value. ConstructSequence uses it
    /// on the sequence reference count.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public extern static int osl_incrementInterlockedCount(int* p0);

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public extern static void* jl(uint p0);

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public extern static std.exception* jm(std.exception* p0, std.exception* p1);

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public extern static std.exception* jm(std.exception* p0, sbyte** p1, int p2);

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public extern static void jn(std.exception* p0);

    /// <summary>
    /// Win32 call that copies a variable's value into the buffer. It returns the length written, or
    /// the size needed when the buffer is too small, or 0 when the variable does not exist.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public extern static uint GetEnvironmentVariableW(ushort* p0, ushort* p1, uint p2);

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public extern static int CloseHandle(void* p0);

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public extern static void SetLastError(uint p0);

    /// <summary>
    /// Win32 call that opens or creates a file. On failure it returns the invalid-handle value, not
    /// null.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public extern static void* CreateFileW(ushort* p0, uint p1, uint p2, _SECURITY_ATTRIBUTES* p3, uint p4, uint p5, void* p6);

    /// <summary>
    /// Win32 call that reads up to the given number of bytes and reports how many bytes were
    /// actually read through the fourth argument.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public extern static int ReadFile(void* p0, void* p1, uint p2, uint* p3, _OVERLAPPED* p4);

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), global::System.Security.SuppressUnmanagedCodeSecurity]
    public extern static void* _getFiberPtrId();

    /// <summary>
    /// Ends the process after reporting the given runtime error number.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public extern static void _amsg_exit(int p0);

    /// <summary>
    /// Sets up the stack-protection cookie. This has to happen before protected native code runs.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), global::System.Security.SuppressUnmanagedCodeSecurity]
    public extern static void __security_init_cookie();

    /// <summary>
    /// Win32 call that suspends the current thread for the given number of milliseconds.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public extern static void Sleep(uint p0);

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public extern static void jo(string p0, global::System.Exception p1);

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public extern static void jo(string p0);

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public extern static void jp();

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public extern static void jq(global::System.Exception p0, global::System.Exception p1);

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public extern static void jr(global::System.EventHandler p0);

    /// <summary>
    /// Runs the native runtime's exit-time cleanup without ending the process. ProcessExitCallback
    /// calls it only when fc is set.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public extern static void _cexit();

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public extern static int __FrameUnwindFilter(_EXCEPTION_POINTERS* p0);

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public extern static void terminate();

    /// <summary>
    /// Encodes a pointer with a process secret. The exit-list heads are stored in this form and
    /// must go through _decode_pointer before use.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public extern static void* _encode_pointer(void* p0);

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public extern static void* _decode_pointer(void* p0);

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public extern static void* _encoded_null();

    /// <summary>
    /// Forwards directly to the Win32 call. A nonzero result means success, and a null value
    /// deletes the variable.
    /// </summary>
    internal static int SetEnvironmentVariable(ushort* lpName, ushort* lpValue)
    {
        return SetEnvironmentVariableW(lpName, lpValue);
    }

    /// <summary>
    /// Copy construction for a byte string whose only field is the native string pointer.
    /// Afterwards both objects share one buffer.
    /// </summary>
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static rtl.OString* ConstructOString(rtl.OString* p, rtl.OString* str)
    {

        // The first 32 bits of the source are taken as the native pointer and copied into the new
        // object.
        int data = *(int*)str;
        *(int*)p = data;
        // The shared buffer gains one reference so each copy can release it separately without
        // freeing it early.
        rtl_string_acquire((_rtl_String*)data);
        return p;
    }

    /// <summary>
    /// Default construction. Afterwards p holds an empty native string that needs a matching
    /// DestructOUString.
    /// </summary>
    internal static rtl.OUString* ConstructOUString(rtl.OUString* p)
    {

        *(int*)p = 0;
        // Zeroing the slot first means the native call sees a null pointer there rather than
        // leftover bytes from p.
        rtl_uString_new((_rtl_uString**)p);
        return p;
    }

    /// <summary>
    /// Copy construction. The new string shares the source's native buffer instead of duplicating
    /// the characters.
    /// </summary>
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static rtl.OUString* ConstructOUString(rtl.OUString* p, rtl.OUString* str)
    {

        // Only the 32-bit pointer is copied. The reference count taken on the next line keeps the
        // buffer alive until both strings are released.
        int data = *(int*)str;
        *(int*)p = data;
        rtl_uString_acquire((_rtl_uString*)data);
        return p;
    }

    /// <summary>
    /// Builds a string from value with exactly length characters, so the text can be a slice of a
    /// larger buffer.
    /// </summary>
    internal static rtl.OUString* ConstructOUString(rtl.OUString* p, ushort* value, int length)
    {

        *(int*)p = 0;
        // The slot is zeroed before this call for the same reason as in the default constructor.
        rtl_uString_newFromStr_WithLength((_rtl_uString**)p, value, length);
        return p;
    }

    /// <summary>
    /// Releases the single reference this string holds. The slot keeps the old pointer, so
    /// destroying the same object twice would release it twice.
    /// </summary>
    internal static void DestructOUString(rtl.OUString* p)
    {
        rtl_uString_release((_rtl_uString*)*(int*)p);
    }

    /// <summary>
    /// Returns true only for type classes 25 and 26. TYPELIB_DANGER_RELEASE uses this to decide
    /// whether a description must be released.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool TYPELIB_TYPEDESCRIPTIONREFERENCE_ISREALLYWEAK(int eTypeClass)
    {
        return eTypeClass == 25 || eTypeClass == 26;
    }

    /// <summary>
    /// Releases a description obtained from typelib_typedescriptionreference_getDescription only
    /// when its type class, read at byte offset 8, passes the check. For example, class 25 is
    /// released and class 10 is left alone.
    /// </summary>
    internal static void TYPELIB_DANGER_RELEASE(_typelib_TypeDescription* pDescription)
    {
        if (TYPELIB_TYPEDESCRIPTIONREFERENCE_ISREALLYWEAK(*(int*)((nint)pDescription + 8)))
        {
            typelib_typedescription_release(pDescription);
        }
    }

    /// <summary>
    /// Returns the stored reference pointer without acquiring it, so the caller must not release
    /// it.
    /// </summary>
    internal static _typelib_TypeDescriptionReference* GetTypeLibType(com.sun.star.uno.Type* p)
    {
        return (_typelib_TypeDescriptionReference*)*(int*)p;
    }

    /// <summary>
    /// Copy construction for a type. Both objects share one type description reference, whose count
    /// is raised once.
    /// </summary>
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static com.sun.star.uno.Type* ConstructType(com.sun.star.uno.Type* p, com.sun.star.uno.Type* rType)
    {

        int data = *(int*)rType;
        *(int*)p = data;
        // Without this acquire, destroying either copy could free the reference while the other
        // copy still uses it.
        typelib_typedescriptionreference_acquire((_typelib_TypeDescriptionReference*)data);
        return p;
    }

    /// <summary>
    /// Builds a runtime exception by handing the message and context to ConstructException,
    /// treating p as its base exception.
    /// </summary>
    internal static com.sun.star.uno.RuntimeException* ConstructRuntimeException(com.sun.star.uno.RuntimeException* p, rtl.OUString* Message_, com.sun.star.uno.InterfaceReference* Context_)
    {

        ConstructException((com.sun.star.uno.Exception*)p, Message_, Context_);
        return p;
    }

    /// <summary>
    /// Copy construction, handled by the ConstructException overload that takes a source exception.
    /// </summary>
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static com.sun.star.uno.RuntimeException* ConstructRuntimeException(com.sun.star.uno.RuntimeException* p, com.sun.star.uno.RuntimeException* s)
    {

        ConstructException((com.sun.star.uno.Exception*)p, (com.sun.star.uno.Exception*)s);
        return p;
    }

    /// <summary>
    /// Destruction is delegated to DestructException on the base exception.
    /// </summary>
    internal static void DestructRuntimeException(com.sun.star.uno.RuntimeException* p)
    {

        DestructException((com.sun.star.uno.Exception*)p);
    }

    /// <summary>
    /// A mapping counts as valid exactly when its stored native pointer is nonzero. The result is 1
    /// or 0 as a byte.
    /// </summary>
    internal static byte IsMappingValid(com.sun.star.uno.Mapping* p)
    {

        byte result = ((*(int*)p != 0) ? ((byte)1) : ((byte)0));
        return result;
    }

    /// <summary>
    /// Looks up a mapping from rFrom to rTo with the extra purpose string, passing the raw native
    /// string pointers.
    /// </summary>
    internal static com.sun.star.uno.Mapping* ConstructMapping(com.sun.star.uno.Mapping* p, rtl.OUString* rFrom, rtl.OUString* rTo, rtl.OUString* rAddPurpose)
    {
        *(int*)p = 0;
        // The slot was zeroed just before this call so it starts as null. IsMappingValid tests
        // this same pointer afterwards.
        uno_getMappingByName((_uno_Mapping**)p, (_rtl_uString*)*(int*)rFrom, (_rtl_uString*)*(int*)rTo, (_rtl_uString*)*(int*)rAddPurpose);
        return p;
    }

    /// <summary>
    /// Only the raw pointers are passed. No reference count changes here, so both strings stay
    /// owned by the caller.
    /// </summary>
    internal static void SetBootstrapValue(rtl.OUString* name, rtl.OUString* value)
    {
        rtl_bootstrap_set((_rtl_uString*)*(int*)name, (_rtl_uString*)*(int*)value);
    }

    /// <summary>
    /// The argument is not read. The result is whatever gh(0) returns, which is the same call
    /// GetStaticType and GetReferenceType make.
    /// </summary>
    internal static com.sun.star.uno.Type* getCppuType(com.sun.star.uno.ContextReference* p)
    {
        return gh(0);
    }

    internal static com.sun.star.uno.Type* GetStaticType()
    {
        return gh(0);
    }

    /// <summary>
    /// An empty interface reference is simply a null pointer in its only slot.
    /// </summary>
    internal static com.sun.star.uno.InterfaceReference* ConstructInterfaceReference(com.sun.star.uno.InterfaceReference* p)
    {
        *(int*)p = 0;
        return p;
    }

    /// <summary>
    /// Copy construction for a sequence. Both objects share the native block, whose first 32-bit
    /// field is treated as the reference count.
    /// </summary>
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static com.sun.star.uno.Sequence* ConstructSequence(com.sun.star.uno.Sequence* p, com.sun.star.uno.Sequence* rSeq)
    {

        // The count is raised atomically before the pointer is shared, so the block cannot be
        // freed in between by another holder on another thread.
        osl_incrementInterlockedCount((int*)*(int*)rSeq);
        *(int*)p = *(int*)rSeq;
        return p;
    }

    /// <summary>
    /// An empty context reference is a null pointer.
    /// </summary>
    internal static com.sun.star.uno.ContextReference* ConstructContextReference(com.sun.star.uno.ContextReference* p)
    {
        *(int*)p = 0;
        return p;
    }

    /// <summary>
    /// Copies another reference by passing its raw pointer to gy.
    /// </summary>
    internal static com.sun.star.uno.ContextReference* ConstructContextReference(com.sun.star.uno.ContextReference* p, com.sun.star.uno.ContextReference* rRef)
    {

        gy(p, *(int*)rRef);
        return p;
    }

    /// <summary>
    /// p is not read. The type comes from gh(0).
    /// </summary>
    internal static com.sun.star.uno.Type* GetReferenceType(com.sun.star.uno.ContextReference* p)
    {

        return gh(0);
    }

    /// <summary>
    /// A plain pointer cast. No interface query and no reference counting take place, so the caller
    /// must know the object really has this interface.
    /// </summary>
    internal static com.sun.star.uno.XComponentContext* ToComponentContext(com.sun.star.uno.XInterface* p)
    {
        return (com.sun.star.uno.XComponentContext*)p;
    }

    /// <summary>
    /// Returns the held pointer without acquiring it. The result stays valid only while the
    /// reference in p keeps it alive.
    /// </summary>
    internal static com.sun.star.uno.XComponentContext* GetComponentContext(com.sun.star.uno.ContextReference* p)
    {
        return (com.sun.star.uno.XComponentContext*)*(int*)p;
    }

    internal static com.sun.star.uno.Type* GetStaticElementType()
    {

        return gh(0);
    }

    /// <summary>
    /// A plain cast in the opposite direction from ToComponentContext, again without reference
    /// counting.
    /// </summary>
    internal static com.sun.star.uno.XInterface* ToInterface(com.sun.star.uno.XComponentContext* p)
    {
        return (com.sun.star.uno.XInterface*)p;
    }

    /// <summary>
    /// Returns a pointer into path just after its last backslash (code 92), or path itself when
    /// there is none. For "C:\a\b.dll" it points at "b.dll", and for "C:\a\" it points at the
    /// terminator.
    /// </summary>
    internal static ushort* GetFileName(ushort* path)
    {

        ushort* fileName = path;
        int character = *path;
        // current always runs one character ahead of character, so when a backslash is seen,
        // current already points at the character after it.
        ushort* current = (ushort*)((nint)path + 2);
        if (character != 0)
        {
            do
            {
                if (character == 92)
                {
                    fileName = current;
                }

                character = *current;
                current = (ushort*)((nint)current + 2);
            }
            while (character != 0);
        }

        return fileName;
    }

    /// <summary>
    /// Writes front and back into path as one null-terminated wide string. Leading "..\" parts of
    /// back cancel trailing directories of front. Returns a pointer to the terminator, or null with
    /// last error 206 when the result is too long. front is the range frontBegin to frontEnd, and
    /// back has backLength characters.
    /// </summary>
    internal static ushort* BuildPath(ushort* path, ushort* frontBegin, ushort* frontEnd, ushort* backBegin, uint backLength)
    {

        ushort* end = null;
        // Collapsing is only attempted while back has at least two characters, enough to hold
        // "..".
        if (backLength >= 2u)
        {
            while (true)
            {
                // Stops unless back starts with two dots (code 46) and is either exactly ".." or
                // continues with a backslash. For example, "..x" and ".\a" end the loop.
                if (*backBegin != 46 || *(ushort*)((nint)backBegin + 2) != 46 || backLength != 2u && *(ushort*)((nint)backBegin + 4) != 92)
                {
                    break;
                }

                // front is measured in characters. It must hold at least two and end in a
                // backslash, so there is a whole trailing directory to remove.
                int frontLength = (int)((nint)frontEnd - (nint)frontBegin >> 1);
                if (frontLength < 2 || *(ushort*)((nint)frontEnd - 2) != 92)
                {
                    break;
                }

                // previous is the last character of front's final directory name. A backslash or
                // colon (code 58) there means front ends at a root such as "C:\" or at an empty
                // segment, which is never removed.
                ushort previous = *(ushort*)((nint)frontEnd - 4);
                if (previous == 92 || previous == 58)
                {
                    break;
                }

                // A directory name that is itself "." or ".." must not be cancelled. These checks
                // catch both while still allowing names like "a." to be removed.
                if (previous == 46)
                {
                    if (frontLength < 3)
                    {
                        break;
                    }

                    ushort beforePrevious = *(ushort*)((nint)frontEnd - 6);
                    // With "x\.\" the dot follows a backslash, which is a "." segment. With "\..\"
                    // or front starting "..\", it is a ".." segment. Either way collapsing stops.
                    if (beforePrevious == 92 || beforePrevious == 46 && (frontLength < 4 || *(ushort*)((nint)frontEnd - 8) == 92))
                    {
                        break;
                    }
                }

                // Starts at front's trailing backslash and walks back to the first character of
                // the last directory name.
                ushort* segmentStart = (ushort*)((nint)frontEnd - 2);
                if ((nint)segmentStart == (nint)frontBegin)
                {
                    break;
                }

                // Reaching frontBegin without finding a separator means the last directory is also
                // the first part of front. It is kept, so for example "a\" plus "..\b" stays
                // unchanged.
                while (*(ushort*)((nint)segmentStart - 2) != 92)
                {
                    segmentStart = (ushort*)((nint)segmentStart - 2);
                    if ((nint)segmentStart == (nint)frontBegin)
                    {
                        break;
                    }
                }

                if ((nint)segmentStart == (nint)frontBegin)
                {
                    break;
                }

                // front now ends just after the separator that preceded the removed directory. For
                // example, "C:\a\b\" becomes "C:\a\".
                frontEnd = segmentStart;
                // A bare ".." consumes all of back. Otherwise "..\" is skipped, three characters,
                // and the loop tries again on what remains. For example, "C:\a\b\" plus "..\c.dll"
                // gives "C:\a\c.dll".
                if (backLength == 2)
                {
                    backBegin = (ushort*)((nint)backBegin + 4);
                    backLength = 0u;
                    break;
                }

                backBegin = (ushort*)((nint)backBegin + 6);
                backLength -= 3u;
                if (backLength < 2u)
                {
                    break;
                }
            }
        }

        // Rejects the input when backLength is at least 260 minus front's length. For example,
        // front of 250 characters with back of 9 fits (259 characters plus the terminator), but
        // back of 10 fails.
        if (!(backLength >= (nuint)(260 - ((nint)frontEnd - (nint)frontBegin >> 1))))
        {
            // When front already starts at path, its characters are in place and only the end
            // pointer moves. Otherwise front is copied to the start of path.
            if ((nint)frontBegin == (nint)path)
            {
                end = frontEnd;
            }
            else
            {
                end = path;
                if ((nint)frontBegin != (nint)frontEnd)
                {
                    do
                    {
                        *end = *frontBegin;
                        end = (ushort*)((nint)end + 2);
                        frontBegin = (ushort*)((nint)frontBegin + 2);
                    }
                    while ((nint)frontBegin != (nint)frontEnd);
                }
            }

            // The remaining back characters follow front, then a terminator is written. The
            // returned pointer at that terminator lets callers append more text.
            if (backLength > 0)
            {
                do
                {
                    *end = *backBegin;
                    end = (ushort*)((nint)end + 2);
                    backBegin = (ushort*)((nint)backBegin + 2);
                    backLength--;
                }
                while (backLength > 0);
            }

            *(short*)end = 0;
            return end;
        }

        // Overflow leaves path untouched and reports failure only through the last error and the
        // null return.
        SetLastError(206u);
        return null;
    }

    /// <summary>
    /// The native entry-point reason holds uint.MaxValue until that entry point has run, so any
    /// other value means it was called.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsNativeDllMainCalled()
    {

        return __native_dllmain_reason != uint.MaxValue;
    }

    /// <summary>
    /// Reason 1 counts as attach here, and reason 0 as detach in the next method.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsNativeDllMainAttach()
    {

        return __native_dllmain_reason == 1;
    }

    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsNativeDllMainDetach()
    {

        return __native_dllmain_reason == 0;
    }

    /// <summary>
    /// Same sentinel test as IsNativeDllMainCalled, applied to __native_vcclrit_reason.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsNativeVcclritCalled()
    {

        return __native_vcclrit_reason != uint.MaxValue;
    }

    /// <summary>
    /// Managed code may run if the native entry point never ran, or if the vcclrit path has run.
    /// Otherwise it may run only when the current reason is neither 1 nor 0. For example, reason 2
    /// gives true and reason 1 gives false.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsSafeForManagedCode()
    {

        bool dllMainCalled = IsNativeDllMainCalled();
        if (!dllMainCalled)
        {
            return true;
        }

        bool vcclritCalled = IsNativeVcclritCalled();
        if (vcclritCalled)
        {
            return true;
        }

        return __native_dllmain_reason != 1 && __native_dllmain_reason != 0;
    }

    /// <summary>
    /// Ignores cookie and always returns 0. The KeepAlive call changes no state.
    /// </summary>
    internal static int NoOpCallback(void* cookie)
    {
        global::System.GC.KeepAlive(int.MaxValue);
        return 0;
    }

    /// <summary>
    /// Initialization is needed when hj() holds and er is false, or when hk() holds, et is false
    /// and native startup is still __uninitialized.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool NeedsInitialization()
    {

        return (hj() && !er) || (hk() && !et && __native_startup_state == __enative_startup_state.__uninitialized);
    }

    /// <summary>
    /// Reports the es flag as it stands, without checking or changing it.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool ReadStartupFlag()
    {
        return es;
    }

    internal static void ResetInitialized()
    {
        initialized = 0;
    }

    internal static void ResetUninitialized()
    {
        uninitialized = 0;
    }

    internal static void ResetIsDefaultDomain()
    {
        isDefaultDomain = false;
    }

    internal static void ResetInitializedPerProcess()
    {
        initializedPerProcess = CrtImplementationDetails.Progress.State.NotStarted;
    }

    internal static void ResetInitializedNative()
    {
        initializedNative = CrtImplementationDetails.Progress.State.NotStarted;
    }

    internal static void ResetInitializedPerAppDomain()
    {
        initializedPerAppDomain = CrtImplementationDetails.Progress.State.NotStarted;
    }

    internal static void ResetInitializedVtables()
    {
        initializedVtables = CrtImplementationDetails.Progress.State.NotStarted;
    }

    /// <summary>
    /// The failure message is stored in the root first, so a failure inside hn can be reported with
    /// it through GetGcRoot.
    /// </summary>
    internal static void InitializeDefaultAppDomain(CrtImplementationDetails.LanguageSupport* p)
    {

        SetGcRoot((GcRoot*)p, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
        hn();
    }

    /// <summary>
    /// Stores the message for a failed registration, then passes DomainUnload to jr for the unload
    /// events.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThrough]
    internal static void RegisterDomainUnload(CrtImplementationDetails.LanguageSupport* p)
    {

        SetGcRoot((GcRoot*)p, "The C++ module failed to load during registration for the unload events.\n");
        jr(DomainUnload);
    }

    internal static void AppExitCallback()
    {
        _app_exit_callback();
    }

    /// <summary>
    /// Runs the process exit callbacks and clears er. If fc is set, it also runs _cexit and marks
    /// native startup uninitialized again so a later start sees a clean state. Clears et and
    /// returns 0; cookie is not read.
    /// </summary>
    internal static int ProcessExitCallback(void* cookie)
    {

        _exit_callback();
        er = false;
        if (fc)
        {
            _cexit();
            __native_startup_state = __enative_startup_state.__uninitialized;
            fc = false;
        }

        et = false;
        return 0;
    }

    [global::System.Runtime.ConstrainedExecution.ReliabilityContract(global::System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, global::System.Runtime.ConstrainedExecution.Cer.Success)]
    [global::System.Runtime.ConstrainedExecution.PrePrepareMethod]
    internal static void DomainUnload(object source, global::System.EventArgs arguments)
    {

        // Runs only after initialization, and the Exchange lets just one caller through even if
        // unload is signalled more than once.
        if (initialized == 0 || global::System.Threading.Interlocked.Exchange(ref uninitialized, 1) != 0)
        {
            return;
        }

        // appDomainCount counts loaded domains. The domain's own exit callbacks always run, and ie
        // runs only for the domain that takes the count to zero.
        bool lastDomain = global::System.Threading.Interlocked.Decrement(ref appDomainCount) == 0;
        _app_exit_callback();
        if (lastDomain)
        {
            ie();
        }
    }

    /// <summary>
    /// Undoes Initialize's domain count after a failed load, with the same ordering as
    /// DomainUnload.
    /// </summary>
    [global::System.Runtime.ConstrainedExecution.ReliabilityContract(global::System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, global::System.Runtime.ConstrainedExecution.Cer.Success)]
    [global::System.Diagnostics.DebuggerStepThrough]
    internal static void Cleanup(CrtImplementationDetails.LanguageSupport* p, global::System.Exception innerException)
    {

        try
        {
            bool lastDomain = global::System.Threading.Interlocked.Decrement(ref appDomainCount) == 0;
            AppExitCallback();
            if (lastDomain)
            {
                ie();
            }
        }
        catch (global::System.Exception value)
        {
            // A failure during cleanup is passed to jq together with the original load exception,
            // so neither is lost. The catch-all below covers thrown objects that are not
            // System.Exception, passing null.
            jq(innerException, value);
        }
        catch
        {
            jq(innerException, null);
        }
    }

    /// <summary>
    /// Loads the module for a domain. It counts the domain in appDomainCount, then runs ib. On any
    /// failure, it undoes the count and passes the stored message and exception to jo.
    /// </summary>
    [global::System.Runtime.ConstrainedExecution.ReliabilityContract(global::System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, global::System.Runtime.ConstrainedExecution.Cer.Success)]
    [global::System.Diagnostics.DebuggerStepThrough]
    internal static void Initialize(CrtImplementationDetails.LanguageSupport* p)
    {

        bool counted = false;
        // Prepares the constrained region so the finally below runs without being interrupted
        // part-way.
        global::System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
        try
        {
            SetGcRoot((GcRoot*)p, "The C++ module failed to load.\n");
            global::System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
            try
            {
            }
            finally
            {
                // Incrementing inside an empty try's finally ties the increment to setting
                // counted, so Cleanup decrements only when the increment really happened.
                global::System.Threading.Interlocked.Increment(ref appDomainCount);
                counted = true;
            }

            ib(p);
        }
        catch (global::System.Exception innerException)
        {
            // If the failure came before the increment, there is no count to undo and only the
            // error is reported.
            if (counted)
            {
                Cleanup(p, innerException);
            }

            jo(GetGcRoot((GcRoot*)p), innerException);
        }
        catch
        {
            if (counted)
            {
                Cleanup(p, null);
            }

            jo(GetGcRoot((GcRoot*)p), null);
        }
    }

    /// <summary>
    /// The language-support object is used as a GC root holder. Construction allocates its handle,
    /// which every SetGcRoot call needs first.
    /// </summary>
    internal static CrtImplementationDetails.LanguageSupport* ConstructLanguageSupport(CrtImplementationDetails.LanguageSupport* p)
    {
        ConstructGcRoot((GcRoot*)p);
        return p;
    }

    internal static void DestructLanguageSupport(CrtImplementationDetails.LanguageSupport* p)
    {
        DestructGcRoot((GcRoot*)p);
    }

    /// <summary>
    /// Allocates a normal GCHandle with no target and stores its value, cut to 32 bits, in the
    /// first field of p.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThrough]
    internal static GcRoot* ConstructGcRoot(GcRoot* p)
    {

        global::System.IntPtr intPtr = (nint)global::System.Runtime.InteropServices.GCHandle.Alloc(null);
        *(int*)p = (int)intPtr.ToPointer();
        return p;
    }

    /// <summary>
    /// Frees the handle and zeroes the slot. After this, SetGcRoot and GetGcRoot on p are invalid
    /// until ConstructGcRoot runs again.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThrough]
    internal static void DestructGcRoot(GcRoot* p)
    {

        global::System.IntPtr value = new((void*)(*(int*)p));
        ((global::System.Runtime.InteropServices.GCHandle)value).Free();
        *(int*)p = 0;
    }

    /// <summary>
    /// Replaces the handle's target with t. The handle must already exist from ConstructGcRoot.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThrough]
    internal static GcRoot* SetGcRoot(GcRoot* p, string t)
    {

        global::System.IntPtr value = new((void*)(*(int*)p));
        global::System.Runtime.InteropServices.GCHandle handle = (global::System.Runtime.InteropServices.GCHandle)value;
        handle.Target = t;
        return p;
    }

    /// <summary>
    /// Returns the string last stored by SetGcRoot, or null if none was stored.
    /// </summary>
    internal static string GetGcRoot(GcRoot* p)
    {

        global::System.IntPtr value = new((void*)(*(int*)p));
        return (string)((global::System.Runtime.InteropServices.GCHandle)value).Target;
    }

    /// <summary>
    /// Rebuilds the GCHandle from lockHandle and returns it boxed, or returns null while no handle
    /// is recorded.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThrough]
    internal static global::System.ValueType GetLockHandle()
    {

        if (lockHandle != null)
        {
            global::System.IntPtr ptr = new(lockHandle);
            return (global::System.ValueType)global::System.Runtime.InteropServices.GCHandle.FromIntPtr(ptr);
        }

        return null;
    }

    /// <summary>
    /// lockHandle is cleared before StoreLockObject receives the new object, so nothing reads the
    /// old handle during the change.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThrough]
    internal static void SetLockObject(object value)
    {

        lockHandle = null;
        StoreLockObject(value);
    }

    /// <summary>
    /// The lock counts as set up exactly when GetLockObject() returns a non-null object.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThrough]
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsLockInitialized()
    {

        return GetLockObject() != null;
    }

    /// <summary>
    /// The first reference creates a fresh lock object and resets the count to 0, so after this
    /// call the count is 1.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThrough]
    internal static void AddLockRef()
    {

        if (!IsLockInitialized())
        {
            object obj = new object();
            lockHandle = null;
            StoreLockObject(obj);
            lockRefCount = 0;
        }

        lockRefCount++;
    }

    /// <summary>
    /// Counterpart of AddLockRef. The count reaching 0 triggers FreeLockObject.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThrough]
    internal static void ReleaseLockRef()
    {

        lockRefCount--;
        if (lockRefCount == 0)
        {
            FreeLockObject();
        }
    }

    /// <summary>
    /// Requires the lock to be set up, because Monitor.Enter throws ArgumentNullException on a null
    /// object. TryEnterLock checks this first.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThrough]
    internal static void EnterLock()
    {
        global::System.Threading.Monitor.Enter(GetLockObject());
    }

    /// <summary>
    /// Must pair with an earlier enter on the same thread, or Monitor.Exit throws
    /// SynchronizationLockException.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThrough]
    internal static void ExitLock()
    {
        global::System.Threading.Monitor.Exit(GetLockObject());
    }

    /// <summary>
    /// Enters only if the lock exists and reports whether it did. No lock is taken otherwise.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThrough]
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool TryEnterLock()
    {

        bool result = false;
        if (IsLockInitialized())
        {
            global::System.Threading.Monitor.Enter(GetLockObject());
            result = true;
        }

        return result;
    }

    /// <summary>
    /// Exits only if the lock exists. It returns true even when this thread never entered, provided
    /// Monitor.Exit did not throw.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThrough]
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool TryExitLock()
    {

        bool result = false;
        if (IsLockInitialized())
        {
            global::System.Threading.Monitor.Exit(GetLockObject());
            result = true;
        }

        return result;
    }

    /// <summary>
    /// Adds a reference, creating the lock on first use, and reports whether the lock object is now
    /// present.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThrough]
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool InitializeLock()
    {

        AddLockRef();
        return IsLockInitialized();
    }

    /// <summary>
    /// Same steps as ReleaseLockRef. Each InitializeLock should be balanced by one call here.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThrough]
    internal static void DisposeLock()
    {

        lockRefCount--;
        if (lockRefCount == 0)
        {
            FreeLockObject();
        }
    }

    /// <summary>
    /// Sets up the process exit list. It allocates 128 bytes, records the encoded start in
    /// __onexitbegin_m and __onexitend_m (equal, so the list is empty), and sets the capacity
    /// __exit_list_size to 32 entries.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThrough]
    internal static int _initatexit_m()
    {

        int result = 0;
        // Returns 1 only when the lock is available. Otherwise it returns 0 and allocates nothing.
        if (InitializeLock())
        {
            global::System.IntPtr intPtr = global::System.Runtime.InteropServices.Marshal.AllocHGlobal(128);
            __onexitbegin_m = (delegate*<void>*)_encode_pointer(intPtr.ToPointer());
            __onexitend_m = __onexitbegin_m;
            __exit_list_size = 32u;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// The per-domain counterpart of _initatexit_m. Unlike that method, it returns 1 even when the
    /// lock check fails and nothing is allocated.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThrough]
    internal static int _initatexit_app_domain()
    {

        if (InitializeLock())
        {
            global::System.IntPtr intPtr = global::System.Runtime.InteropServices.Marshal.AllocHGlobal(128);
            __onexitbegin_app_domain = (delegate*<void>*)_encode_pointer(intPtr.ToPointer());
            __onexitend_app_domain = __onexitbegin_app_domain;
            __exit_list_size_app_domain = 32u;
        }

        return 1;
    }

    /// <summary>
    /// The module containing CrtImplementationDetails.ThisModule, used by ResolveFunctionPointer to
    /// look up method tokens.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThrough]
    internal static global::System.ModuleHandle GetModuleHandle()
    {

        return typeof(CrtImplementationDetails.ThisModule).Module.ModuleHandle;
    }

    /// <summary>
    /// Treats the pointer's value, cut to int, as a method metadata token in this module and
    /// returns the native-callable entry point of that method.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThrough]
    internal static delegate*<void*> ResolveFunctionPointer(delegate*<void*> methodToken)
    {

        global::System.IntPtr functionPointer = GetModuleHandle().ResolveMethodHandle((int)methodToken).GetFunctionPointer();
        return (delegate*<void*>)functionPointer.ToPointer();
    }
}
