/*
 * Gives a Windows Forms program the unmanaged entry points and pointer-level helpers it needs for
 * byte strings, a string-keyed balanced tree, an array of 28-byte string objects, XML node access,
 * string stream buffers and numeric format strings, plus a WinMain that only runs a form.
 * Declarations with no body and MethodImplOptions.Unmanaged are bound to unmanaged code, and the
 * static helpers reach every object through fixed byte offsets and call those entry points and
 * each other. The string helpers share one layout: chars at offset 4, stored inline while the
 * capacity at offset 24 is below 16 and otherwise replaced there by a heap pointer, with the
 * length at offset 20. Each path that lengthens a string calls GrowString before writing chars and
 * SetStringEnd after. The tree helpers share a head node whose address sits at offset 4 of the
 * tree, and the array helpers share begin, end and capacity-end pointers at offsets 4, 8 and 12.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Threading;
using System.Windows.Forms;

internal partial class Module
{
	/// <summary>
	/// From here to _WinMainCRTStartup the declarations have no managed body;
	/// SuppressUnmanagedCodeSecurity skips the runtime's stack walk for the unmanaged-code
	/// permission on each call, and PreserveSig keeps the declared signature unchanged.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static unsafe extern void DestroyLockit(std._Lockit* p0);

	/// <summary>
	/// The Construct* entry points marked SpecialName take the storage to build in as their first
	/// argument and return that same pointer, so calls can be chained.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[SpecialName]
	public static unsafe extern std._Lockit* ConstructLockit(std._Lockit* p0, int p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static unsafe partial void delete(void* p0);

	/// <summary>
	/// DestroyCtype and DestroyNumpunct release their blocks through this entry, and the numpunct
	/// strings it frees are the ones MaklocString obtains from CrtMalloc.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static unsafe partial void CrtFree(void* p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static unsafe extern void* LocalFree(void* p0);

	/// <summary>
	/// Called by the string helpers when an offset lies past the current length, before any char is
	/// moved.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static unsafe partial void ThrowOutOfRange(std._String_base* p0);

	/// <summary>
	/// Used by CopyChars, Widen and Narrow; the two ranges must not overlap, which is why shifts
	/// inside one buffer use memmove instead.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static unsafe partial void* memcpy(void* p0, void* p1, uint p2);

	/// <summary>
	/// Backs MoveChars, which EraseString and the InsertString overloads use to slide the tail of a
	/// buffer over itself.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static unsafe partial void* memmove(void* p0, void* p1, uint p2);

	/// <summary>
	/// Raised by GrowString for sizes above StringMaxSize and by the append and insert helpers when
	/// the new length would pass uint.MaxValue.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static unsafe partial void ThrowLengthError(std._String_base* p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static unsafe extern void __CxxUnregisterExceptionObject(void* p0, int p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static unsafe extern void _CxxThrowException(void* p0, _s__ThrowInfo* p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static unsafe extern int __CxxRegisterExceptionObject(void* p0, void* p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern int __CxxQueryExceptionSize();

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static unsafe extern int __CxxDetectRethrow(void* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static unsafe extern int __CxxExceptionFilter(void* p0, void* p1, int p2, void* p3);

	/// <summary>
	/// Raw allocation for char buffers, for arrays of 28-byte CStdString objects and for 136-byte
	/// tree nodes; the two-argument overload further down is the placement form and allocates
	/// nothing.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static unsafe partial void* @new(uint p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static unsafe extern sbyte* strchr(sbyte* p0, int p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static partial int isalnum(int p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static unsafe partial uint strlen(sbyte* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static unsafe partial int memcmp(void* p0, void* p1, uint p2);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static unsafe partial void* memchr(void* p0, int p1, uint p2);

	/// <summary>
	/// LoadResourceString uses this byte size of the whole string block to size its buffer before
	/// LoadStringA copies a single string out of it.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static unsafe partial uint SizeofResource(HINSTANCE__* p0, HRSRC__* p1);

	/// <summary>
	/// LoadResourceString calls this on each failure path and discards the value.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static partial uint GetLastError();

	/// <summary>
	/// LoadResourceString passes both the name and the type as integer identifiers cast to pointers
	/// rather than as text.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static unsafe partial HRSRC__* FindResourceA(HINSTANCE__* p0, sbyte* p1, sbyte* p2);

	/// <summary>
	/// Wrapped by ssload; the return value is the number of chars copied, and LoadResourceString
	/// treats zero as failure.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	public static unsafe partial int LoadStringA(HINSTANCE__* p0, uint p1, sbyte* p2, int p3);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static unsafe partial void* memset(void* p0, int p1, uint p2);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	public static unsafe partial HINSTANCE__* GetModuleHandleA(sbyte* p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[SpecialName]
	public static unsafe extern exception* ConstructException(exception* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static unsafe extern void DestroyException(exception* p0);

	[SpecialName]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static unsafe extern exception* ConstructException(exception* p0, exception* p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static unsafe partial int atoi(sbyte* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static unsafe extern std.locale* GetGlobalLocale();

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static unsafe extern void IncrementFacetReference(std.locale.facet* p0);

	[SpecialName]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static unsafe extern bad_cast* ConstructBadCast(bad_cast* p0, sbyte* p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static unsafe extern std.locale.facet* UseFacet(std.locale* p0, uint p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static unsafe extern void DestroyLocinfo(std._Locinfo* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SpecialName]
	public static unsafe extern std._Locinfo* ConstructLocinfo(std._Locinfo* p0, sbyte* p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static extern _Ctypevec _Getctype();

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static unsafe partial void free(void* p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static unsafe partial int _Tolower(int p0, _Ctypevec* p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static unsafe partial int _Toupper(int p0, _Ctypevec* p1);

	/// <summary>
	/// Reached through ssnprintf, which passes its va_list pointer through unchanged.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static unsafe partial int _vsnprintf(sbyte* p0, uint p1, sbyte* p2, sbyte* p3);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static unsafe extern int strcmp(sbyte* p0, sbyte* p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static unsafe partial double atof(sbyte* p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static unsafe partial int fclose(_iobuf* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static unsafe partial _iobuf* fopen(sbyte* p0, sbyte* p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static unsafe extern uint fread(void* p0, uint p1, uint p2, _iobuf* p3);

	/// <summary>
	/// MaklocString allocates its copies here, so those copies must be released with CrtFree, as
	/// DestroyNumpunct does.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static unsafe partial void* CrtMalloc(uint p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static unsafe extern int ftell(_iobuf* p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static unsafe extern int fseek(_iobuf* p0, int p1, int p2);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static unsafe partial int fputc(int p0, _iobuf* p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static unsafe partial void DestroyIosBase(std.ios_base* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static unsafe extern void DestroyMutex(std._Mutex* p0);

	/// <summary>
	/// ClearState funnels every state change through this after possibly adding bit 4 for a stream
	/// with no buffer.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static unsafe partial void IosBaseClear(std.ios_base* p0, int p1, bool p2);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern bool GetStreamSyncFlag();

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static unsafe partial void AddStandardStream(std.ios_base* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static unsafe partial void InitIosBase(std.ios_base* p0);

	[SpecialName]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static unsafe extern std.locale* ConstructLocale(std.locale* p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[SpecialName]
	public static unsafe extern std._Mutex* ConstructMutex(std._Mutex* p0);

	/// <summary>
	/// StreamBufLock and StreamBufUnlock pass the mutex stored at offset 4 of a stream buffer to
	/// this pair.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static unsafe partial void UnlockMutex(std._Mutex* p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static unsafe partial void LockMutex(std._Mutex* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static unsafe extern uint strcspn(sbyte* p0, sbyte* p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static unsafe partial lconv* localeconv();

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static extern _Cvtvec _Getcvt();

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static partial int isalpha(int p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static partial int isspace(int p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static unsafe extern int strncmp(sbyte* p0, sbyte* p1, uint p2);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public static partial int tolower(int p0);

	/// <summary>
	/// Program entry code from the C runtime; the managed WinMain below is where the window is
	/// started.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern uint _WinMainCRTStartup();

	/// <summary>
	/// Copies exactly one char; the three-argument overload further down fills a whole range with
	/// one char through memset.
	/// </summary>
	public static unsafe void AssignChars(sbyte* _Left, sbyte* _Right)
	{
		*_Left = *_Right;
	}

	/// <summary>
	/// Returns the destination pointer, as memcpy does; callers pass non-overlapping ranges, such
	/// as copying from another string or into a fresh buffer.
	/// </summary>
	public static unsafe sbyte* CopyChars(sbyte* _First1, sbyte* _First2, uint _Count)
	{
		void* ptr = memcpy(_First1, _First2, _Count);
		return (sbyte*)ptr;
	}

	/// <summary>
	/// memmove tolerates overlap, so a tail can be slid left by EraseString or right by
	/// InsertString inside the same buffer.
	/// </summary>
	public static unsafe sbyte* MoveChars(sbyte* _First1, sbyte* _First2, uint _Count)
	{
		void* ptr = memmove(_First1, _First2, _Count);
		return (sbyte*)ptr;
	}

	/// <summary>
	/// Copies the first word from _Right and then passes it to IncrementLocaleReference. Afterwards both locales hold the
	/// same word.
	/// </summary>
	[SpecialName]
	public static unsafe std.locale* ConstructLocale(std.locale* _this, std.locale* _Right)
	{
		*(int*)_this = *(int*)_Right;
		IncrementLocaleReference(*(int*)_this);
		return _this;
	}

	/// <summary>
	/// This and the eleven TiXmlNode* overloads after it return null for whatever node is passed;
	/// the overloads that take the derived pointer type return their argument, so the declared type
	/// at the call site decides which result a caller gets.
	/// </summary>
	public static unsafe TiXmlDocument* ToDocument(TiXmlNode* _this)
	{
		TiXmlDocument* result = null;
		return result;
	}

	public static unsafe TiXmlElement* ToElement(TiXmlNode* _this)
	{
		TiXmlElement* result = null;
		return result;
	}

	public static unsafe TiXmlComment* ToComment(TiXmlNode* _this)
	{
		TiXmlComment* result = null;
		return result;
	}

	public static unsafe TiXmlUnknown* ToUnknown(TiXmlNode* _this)
	{
		TiXmlUnknown* result = null;
		return result;
	}

	public static unsafe TiXmlText* ToText(TiXmlNode* _this)
	{
		TiXmlText* result = null;
		return result;
	}

	public static unsafe TiXmlDeclaration* ToDeclaration(TiXmlNode* _this)
	{
		TiXmlDeclaration* result = null;
		return result;
	}

	public static unsafe TiXmlDocument* ToDocumentConst(TiXmlNode* _this)
	{
		TiXmlDocument* result = null;
		return result;
	}

	public static unsafe TiXmlElement* ToElementConst(TiXmlNode* _this)
	{
		TiXmlElement* result = null;
		return result;
	}

	public static unsafe TiXmlComment* ToCommentConst(TiXmlNode* _this)
	{
		TiXmlComment* result = null;
		return result;
	}

	public static unsafe TiXmlUnknown* ToUnknownConst(TiXmlNode* _this)
	{
		TiXmlUnknown* result = null;
		return result;
	}

	public static unsafe TiXmlText* ToTextConst(TiXmlNode* _this)
	{
		TiXmlText* result = null;
		return result;
	}

	public static unsafe TiXmlDeclaration* ToDeclarationConst(TiXmlNode* _this)
	{
		TiXmlDeclaration* result = null;
		return result;
	}

	/// <summary>
	/// Identity conversion: a TiXmlText pointer already has the requested type, so it is returned
	/// unchanged; the same holds for each derived-type overload of To* below.
	/// </summary>
	public static unsafe TiXmlText* ToText(TiXmlText* _this)
	{
		TiXmlText* result = _this;
		return result;
	}

	public static unsafe TiXmlText* ToTextConst(TiXmlText* _this)
	{
		TiXmlText* result = _this;
		return result;
	}

	public static unsafe TiXmlUnknown* ToUnknown(TiXmlUnknown* _this)
	{
		TiXmlUnknown* result = _this;
		return result;
	}

	public static unsafe TiXmlUnknown* ToUnknownConst(TiXmlUnknown* _this)
	{
		TiXmlUnknown* result = _this;
		return result;
	}

	/// <summary>
	/// With _Built true and size 0, TidyString frees any heap buffer and leaves an empty inline
	/// string with capacity 15.
	/// </summary>
	public static unsafe void DestroyString(std.b* _this)
	{
		TidyString(_this, true, 0u);
	}

	/// <summary>
	/// Removes up to _Count chars starting at _Off without changing the capacity. Example: length
	/// 10, erase(3, 4) moves the 3 chars at offsets 7 to 9 down to offset 3 and sets the length to
	/// 6.
	/// </summary>
	public static unsafe std.b* EraseString(std.b* _this, uint _Off, uint _Count)
	{
		// An offset equal to the length is accepted and erases nothing; only offsets beyond it are
		// rejected.
		if ((uint)(*(int*)((nint)_this + 20)) < _Off)
		{
			ThrowOutOfRange((std._String_base*)_this);
		}
		// Clamps the count to the chars after _Off, so passing uint.MaxValue, as RemoveChar's
		// callers and ResizeString do through other paths, erases the whole tail.
		if ((uint)(*(int*)((nint)_this + 20) - (int)_Off) < _Count)
		{
			_Count = (uint)(*(int*)((nint)_this + 20)) - _Off;
		}
		if (0u < _Count)
		{
			// The moved span is only what follows the erased range: length minus _Off minus _Count
			// chars; SetStringEnd then records the shorter length.
			MoveChars((sbyte*)((nint)StringBuffer(_this) + (int)_Off), (sbyte*)((nint)StringBuffer(_this) + (int)_Off + (int)_Count), (uint)(*(int*)((nint)_this + 20)) - _Off - _Count);
			uint newsize = (uint)(*(int*)((nint)_this + 20)) - _Count;
			SetStringEnd(_this, newsize);
		}
		std.b* result = _this;
		return result;
	}

	/// <summary>
	/// Length of the string in chars, read from offset 20; StringLength reads the same field.
	/// </summary>
	public static unsafe uint StringSize(std.b* _this)
	{
		int result = *(int*)((nint)_this + 20);
		return (uint)result;
	}

	/// <summary>
	/// CStdString starts with the same string layout, so copy construction is just ConstructString
	/// on the reinterpreted pointers.
	/// </summary>
	[SpecialName]
	public static unsafe CStdString* ConstructStdString(CStdString* str, CStdString* _Right)
	{
		ConstructString((std.b*)str, (std.b*)_Right);
		return str;
	}

	/// <summary>
	/// Replaces the contents of _this with at most _Count chars of _Right starting at _Roff.
	/// Example: _Right "abcdef", _Roff 2, _Count 3 gives num 3 and the result "cde"; _Count
	/// uint.MaxValue copies everything from _Roff on.
	/// </summary>
	public static unsafe std.b* AssignString(std.b* _this, std.b* _Right, uint _Roff, uint _Count)
	{
		if (StringSize(_Right) < _Roff)
		{
			ThrowOutOfRange((std._String_base*)_this);
		}
		// num is the number of chars available after _Roff, then lowered to _Count when that is
		// smaller.
		uint num = StringSize(_Right) - _Roff;
		if (_Count < num)
		{
			num = _Count;
		}
		// When both pointers name one object, the substring is kept by two erases instead of a
		// copy: for length 6, _Roff 2 and num 3 the first erase removes everything from offset 5,
		// the second removes the first 2 chars, leaving 3.
		if (_this == _Right)
		{
			EraseString(_this, _Roff + num, 4294967295u);
			EraseString(_this, 0u, _Roff);
		}
		else if (GrowString(_this, num, false))
		{
			// GrowString has not touched the length here, so only the first num chars are written
			// and SetStringEnd then sets the length; for num 0 GrowString returned false after
			// clearing the string.
			CopyChars(StringBuffer(_this), (sbyte*)((nint)StringBufferConst(_Right) + (int)_Roff), num);
			SetStringEnd(_this, num);
		}
		std.b* result = _this;
		return result;
	}

	/// <summary>
	/// Makes room for _Newsize chars. It sets the length only when going back inline or down to
	/// zero; otherwise callers write the chars and then call SetStringEnd. A size above StringMaxSize throws.
	/// A short capacity at offset 24 calls ReallocateString with the current length. With _Trim and a size below
	/// 16, the string returns to the inline buffer and keeps at most _Newsize chars. Returns false
	/// only for _Newsize 0, which callers use to skip the copy.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	public static unsafe bool GrowString(std.b* _this, uint _Newsize, [MarshalAs(UnmanagedType.U1)] bool _Trim)
	{
		if (StringMaxSize(_this) < _Newsize)
		{
			ThrowLengthError((std._String_base*)_this);
		}
		// Example: capacity 15 and a request of 20 chars go to ReallocateString, which is given
		// the current length so the existing chars are kept.
		if ((uint)(*(int*)((nint)_this + 24)) < _Newsize)
		{
			ReallocateString(_this, _Newsize, (uint)(*(int*)((nint)_this + 20)));
		}
		else if (_Trim && _Newsize < 16u)
		{
			// num is the smaller of the requested size and the current length, so trimming never
			// keeps more chars than the string had.
			uint num;
			if (_Newsize < (uint)(*(int*)((nint)_this + 20)))
			{
				num = _Newsize;
			}
			else
			{
				num = (uint)(*(int*)((nint)_this + 20));
			}
			// TidyString moves those chars back into the inline area, which holds them because
			// _Newsize is below 16 in this branch.
			TidyString(_this, true, num);
		}
		else if (_Newsize == 0u)
		{
			SetStringEnd(_this, 0u);
		}
		// Nonzero sizes report true so callers go on to write their chars; a zero size means there
		// is nothing to copy.
		byte result = (byte)((0u < _Newsize) ? 1 : 0);
		return result != 0;
	}

	/// <summary>
	/// Resets a string to the inline form with capacity 15 and length _Newsize. With _Built false
	/// the capacity field is not consulted, so nothing is freed and stale memory in the object is
	/// simply overwritten.
	/// </summary>
	public static unsafe void TidyString(std.b* _this, [MarshalAs(UnmanagedType.U1)] bool _Built, uint _Newsize)
	{
		// Only a string already in use may own a heap buffer; in the other case the first branch
		// is left empty and no memory is released.
		if (!_Built)
		{
		}
		else if (16u <= (uint)(*(int*)((nint)_this + 24)))
		{
			// The heap pointer must be saved first, because copying chars into the inline area at
			// offset 4 overwrites the slot that holds it.
			sbyte* ptr = (sbyte*)(*(int*)((nint)_this + 4));
			if (0u < _Newsize)
			{
				// The inline area spans the 16 bytes from offset 4 up to the length field at
				// offset 20, so the fewer than 16 chars GrowString asks to keep fit there.
				CopyChars((sbyte*)((nint)_this + 4), ptr, _Newsize);
			}
			// capacity plus one bytes are reported, matching a block that also holds the
			// terminator; DeallocateChars ignores the size and calls delete.
			DeallocateChars((std.char_allocator*)_this, ptr, (uint)(*(int*)((nint)_this + 24) + 1));
		}
		*(int*)((nint)_this + 24) = 15;
		// The inline capacity of 15 has been written first, so SetStringEnd sees the inline buffer
		// when it records the new length.
		SetStringEnd(_this, _Newsize);
	}

	/// <summary>
	/// A capacity of 16 or more means offset 4 holds a heap pointer, otherwise the chars sit at
	/// offset 4 itself. Example: capacity 15 gives this plus 4, capacity 31 gives the pointer
	/// stored there.
	/// </summary>
	public static unsafe sbyte* StringBuffer(std.b* _this)
	{
		nint num;
		if (16u <= (uint)(*(int*)((nint)_this + 24)))
		{
			num = *(int*)((nint)_this + 4);
		}
		else
		{
			num = (nint)_this + 4;
		}
		return (sbyte*)num;
	}

	/// <summary>
	/// Same choice as StringBuffer; it is the version used on strings that are only read.
	/// </summary>
	public static unsafe sbyte* StringBufferConst(std.b* _this)
	{
		nint num;
		if (16u <= (uint)(*(int*)((nint)_this + 24)))
		{
			num = *(int*)((nint)_this + 4);
		}
		else
		{
			num = (nint)_this + 4;
		}
		return (sbyte*)num;
	}

	/// <summary>
	/// The char allocator holds no state, so constructing it stores nothing and the value object is
	/// returned as is.
	/// </summary>
	[SpecialName]
	public static unsafe std._String_val* ConstructStringValue(std._String_val* _this, std.char_allocator* _Al)
	{
		ConstructCharAllocator((std.char_allocator*)_this, _Al);
		return _this;
	}

	[SpecialName]
	public static unsafe std.char_allocator* ConstructCharAllocator(std.char_allocator* _this, std.char_allocator* param1)
	{
		return _this;
	}

	/// <summary>
	/// CharAllocatorMaxSize yields uint.MaxValue, so this returns 4294967294; a maximum of 0 or 1
	/// would be reported as 1.
	/// </summary>
	public static unsafe uint StringMaxSize(std.b* _this)
	{
		uint num = CharAllocatorMaxSize((std.char_allocator*)_this);
		int num2;
		if (num <= 1u)
		{
			num2 = 1;
		}
		else
		{
			num2 = (int)num - 1;
		}
		return (uint)num2;
	}

	public static unsafe void DeallocateChars(std.char_allocator* _this, sbyte* _Ptr, uint param2)
	{
		delete(_Ptr);
	}

	/// <summary>
	/// Allocates _Count bytes; callers include room for a terminator themselves where one is
	/// needed.
	/// </summary>
	public static unsafe sbyte* AllocateChars(std.char_allocator* _this, uint _Count)
	{
		sbyte* result = AllocateCharBuffer(_Count, null);
		return result;
	}

	/// <summary>
	/// The constant is nonzero, so the fallback to 1 is never taken and the result is
	/// uint.MaxValue.
	/// </summary>
	public static unsafe uint CharAllocatorMaxSize(std.char_allocator* _this)
	{
		uint num = uint.MaxValue;
		uint result;
		if (0u < num)
		{
			result = num;
		}
		else
		{
			result = 1u;
		}
		return result;
	}

	public static unsafe sbyte* AllocateCharBuffer(uint _Count, sbyte* param1)
	{
		void* ptr = @new(_Count);
		return (sbyte*)ptr;
	}

	/// <summary>
	/// Sign follows memcmp: negative, zero or positive as the first differing byte of _First1 is
	/// lower, equal or higher.
	/// </summary>
	public static unsafe int CompareChars(sbyte* _First1, sbyte* _First2, uint _Count)
	{
		int result = memcmp(_First1, _First2, _Count);
		return result;
	}

	/// <summary>
	/// Counts chars up to the first zero byte; SafeStringLength adds the null check that this
	/// lacks.
	/// </summary>
	public static unsafe uint CharLength(sbyte* _First)
	{
		uint result = strlen(_First);
		return result;
	}

	/// <summary>
	/// Returns a pointer to the first byte equal to *_Ch among _Count bytes, or null; FindString
	/// uses it to jump between candidate positions.
	/// </summary>
	public static unsafe sbyte* FindChar(sbyte* _First, uint _Count, sbyte* _Ch)
	{
		void* ptr = memchr(_First, (int)(*_Ch), _Count);
		return (sbyte*)ptr;
	}

	/// <summary>
	/// Fills _Count chars with _Ch; AppendString and InsertString use it to write repeated chars
	/// into newly grown space.
	/// </summary>
	public static unsafe sbyte* AssignChars(sbyte* _First, uint _Count, sbyte _Ch)
	{
		void* ptr = memset(_First, (int)_Ch, _Count);
		return (sbyte*)ptr;
	}

	/// <summary>
	/// Placement form: it hands back _Where so ConstructPointer can build a value in storage that
	/// already exists.
	/// </summary>
	public static unsafe void* @new(uint param0, void* _Where)
	{
		return _Where;
	}

	/// <summary>
	/// The message is a string object embedded at offset 12 of the error object; the returned
	/// pointer stays valid only while that object lives.
	/// </summary>
	public static unsafe sbyte* LogicErrorWhat(std.logic_error* _this)
	{
		sbyte* result = StringCStr((std.b*)((nint)_this + 12));
		return result;
	}

	/// <summary>
	/// Identity conversion for a pointer that already has the document type; the const form below
	/// does the same.
	/// </summary>
	public static unsafe TiXmlDocument* ToDocument(TiXmlDocument* _this)
	{
		TiXmlDocument* result = _this;
		return result;
	}

	public static unsafe TiXmlDocument* ToDocumentConst(TiXmlDocument* _this)
	{
		TiXmlDocument* result = _this;
		return result;
	}

	/// <summary>
	/// Thin wrapper so LoadResourceString can load by id into a caller-supplied buffer of nMax
	/// chars.
	/// </summary>
	public static unsafe int ssload(HINSTANCE__* hInst, uint uId, sbyte* pBuf, int nMax)
	{
		int result = LoadStringA(hInst, uId, pBuf, nMax);
		return result;
	}

	/// <summary>
	/// CStdString adds nothing to destroy beyond the string it begins with.
	/// </summary>
	public static unsafe void DestroyStdString(CStdString* _this)
	{
		DestroyString((std.b*)_this);
	}

	/// <summary>
	/// The map object is handled through its tree, which TidyTree tears down.
	/// </summary>
	public static unsafe void DestroyStringMap(std.map* _this)
	{
		DestroyMap((std._Tree*)_this);
	}

	/// <summary>
	/// Application.Run blocks on the message loop until Form1 closes; only then does WinMain return
	/// 0.
	/// </summary>
	public static unsafe int WinMain(HINSTANCE__* hInstance, HINSTANCE__* hPrevInstance, sbyte* lpCmdLine, int nCmdShow)
	{
		Application.Run(new RGBColorPicker.Form1());
		int result = 0;
		return result;
	}

	/// <summary>
	/// Assignment form that copies the whole of _Right through the four-argument AssignString.
	/// </summary>
	[SpecialName]
	public static unsafe std.b* SetString(std.b* _this, std.b* _Right)
	{
		std.b* result = AssignString(_this, _Right);
		return result;
	}

	/// <summary>
	/// Appends _Count copies of _Ch. The guard rejects counts that would reach uint.MaxValue:
	/// length 10 and count 4294967285 fail because 4294967295 minus 10 is not greater than the
	/// count.
	/// </summary>
	public static unsafe std.b* AppendString(std.b* _this, uint _Count, sbyte _Ch)
	{
		if (4294967295u - (uint)(*(int*)((nint)_this + 20)) <= _Count)
		{
			ThrowLengthError((std._String_base*)_this);
		}
		if (0u < _Count)
		{
			uint num = (uint)(*(int*)((nint)_this + 20)) + _Count;
			if (GrowString(_this, num, false))
			{
				// The length at offset 20 still holds the old value, because GrowString leaves it
				// alone for nonzero sizes, so the fill starts just past the existing chars.
				AssignChars((sbyte*)((nint)StringBuffer(_this) + *(int*)((nint)_this + 20)), _Count, _Ch);
				SetStringEnd(_this, num);
			}
		}
		std.b* result = _this;
		return result;
	}

	/// <summary>
	/// Whole-string assignment: offset 0 with count uint.MaxValue, which AssignString clamps to the
	/// size of _Right.
	/// </summary>
	public static unsafe std.b* AssignString(std.b* _this, std.b* _Right)
	{
		std.b* result = AssignString(_this, _Right, 0u, 4294967295u);
		return result;
	}

	/// <summary>
	/// The length of a char string is taken with strlen, so _Ptr must end with a zero byte.
	/// </summary>
	public static unsafe std.b* AssignString(std.b* _this, sbyte* _Ptr)
	{
		std.b* result = AssignString(_this, _Ptr, CharLength(_Ptr));
		return result;
	}

	/// <summary>
	/// Inserts a zero-terminated char string; its length comes from CharLength.
	/// </summary>
	public static unsafe std.b* InsertString(std.b* _this, uint _Off, sbyte* _Ptr)
	{
		std.b* result = InsertString(_this, _Off, _Ptr, CharLength(_Ptr));
		return result;
	}

	/// <summary>
	/// Gives the current char buffer, inline or heap; it moves whenever the string is reallocated
	/// or trimmed.
	/// </summary>
	public static unsafe sbyte* StringCStr(std.b* _this)
	{
		sbyte* result = StringBufferConst(_this);
		return result;
	}

	/// <summary>
	/// Same pointer as StringCStr.
	/// </summary>
	public static unsafe sbyte* StringData(std.b* _this)
	{
		sbyte* result = StringCStr(_this);
		return result;
	}

	/// <summary>
	/// Growing pads with zero chars; shrinking erases the tail.
	/// </summary>
	public static unsafe void ResizeString(std.b* _this, uint _Newsize)
	{
		ResizeString(_this, _Newsize, 0);
	}

	/// <summary>
	/// True only when the length field is zero; capacity plays no part.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	public static unsafe bool StringEmpty(std.b* _this)
	{
		byte result = (byte)((*(int*)((nint)_this + 20) == 0) ? 1 : 0);
		return result != 0;
	}

	/// <summary>
	/// Builds a new string in _Right from part of _this; _Right must be storage that has not yet
	/// been constructed, since a constructor runs on it.
	/// </summary>
	public static unsafe std.b* Substring(std.b* _this, std.b* _Right, uint _Off, uint _Count)
	{
		ConstructString(_Right, _this, _Off, _Count);
		std.b* result = _Right;
		return result;
	}

	/// <summary>
	/// Default construction of the embedded string.
	/// </summary>
	[SpecialName]
	public static unsafe CStdString* ConstructStdString(CStdString* str)
	{
		ConstructString((std.b*)str);
		return str;
	}

	/// <summary>
	/// Assigns from a char string through ssasn and returns the target for chaining.
	/// </summary>
	[SpecialName]
	public static unsafe CStdString* SetStdString(CStdString* _this, sbyte* pA)
	{
		ssasn((std.b*)_this, pA);
		CStdString* result = _this;
		return result;
	}

	/// <summary>
	/// Loads string resource nId into the string. Windows stores such strings sixteen to a block,
	/// so the block searched is (nId &gt;&gt; 4) + 1: nId 35 gives 35 &gt;&gt; 4 = 2 and block 3.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	public static unsafe bool LoadResourceString(CStdString* _this, uint nId, HINSTANCE__* hModule)
	{
		uint num;
		bool flag = false;
		// A null module handle is replaced by the handle that GetResourceHandle reads.
		if (0 == (nint)hModule)
		{
			hModule = GetResourceHandle();
		}
		HRSRC__* hrsrc__;
		// The block number is cast to a pointer so it travels in the name slot as an integer
		// identifier, not as text.
		sbyte* lpszName = (sbyte*)(ushort)((nId >> 4) + 1u);
		num = 0u;
		// Finding the block first lets the code size the buffer before any string is copied.
		hrsrc__ = FindResourceA(hModule, lpszName, (sbyte*)6);
		if (0 == (nint)hrsrc__)
		{
			GetLastError();
		}
		else
		{
			// The byte size of the whole block bounds the length of any one string in it, so it is
			// used as the buffer size.
			num = SizeofResource(hModule, hrsrc__);
			if (0u == num)
			{
				GetLastError();
			}
			else
			{
				int num2;
				// GetStdStringBuffer grows the string to at least num chars and returns a writable
				// pointer; num is also the maximum LoadStringA may write.
				if (0 == ssload(hModule, nId, GetStdStringBuffer(_this, (int)num), (int)num))
				{
					num2 = 0;
				}
				else
				{
					num2 = 1;
				}
				flag = (num2 != 0);
				// Passing -1 makes ResizeToLength measure up to the first zero byte, cutting the
				// padding left from the buffer growth.
				ReleaseStdStringBuffer(_this, -1);
			}
		}
		// The result is false when the block was not found, had size zero or LoadStringA copied
		// nothing.
		if (!flag)
		{
			GetLastError();
		}
		bool result = flag;
		return result;
	}

	/// <summary>
	/// Each round searches again from offset 0 and erases one char at the offset FindString returns. The
	/// loop stops when FindString returns uint.MaxValue. Returns the number of chars erased, which is 0
	/// when nothing matches.
	/// </summary>
	public static unsafe int RemoveChar(CStdString* _this, sbyte ch)
	{
		int num;
		uint num2 = 0u;
		num = 0;
		while (true)
		{
			// The single-char FindString overload returns uint.MaxValue when the char no longer
			// occurs, which ends the loop.
			num2 = FindString((std.b*)_this, ch, 0u);
			if (num2 == 4294967295u)
			{
				break;
			}
			EraseString((std.b*)_this, num2, 1u);
			// Example: "banana" with 'a' takes three rounds, leaves "bnn" and returns 3.
			num++;
		}
		int result = num;
		return result;
	}

	/// <summary>
	/// No bounds check; StringAtChecked is the checked access.
	/// </summary>
	public static unsafe sbyte* StdStringAt(CStdString* _this, int nIdx)
	{
		sbyte* result = StringAt((std.b*)_this, (uint)nIdx);
		return result;
	}

	/// <summary>
	/// Returns the char pointer of the embedded string.
	/// </summary>
	public static unsafe sbyte* StdStringCStr(CStdString* _this)
	{
		sbyte* result = StringCStr((std.b*)_this);
		return result;
	}

	/// <summary>
	/// Frees every node and the head through TidyTree.
	/// </summary>
	public static unsafe void DestroyMap(std._Tree* _this)
	{
		TidyTree(_this);
	}

	/// <summary>
	/// The head's left link is the smallest node; for an empty tree it is the head itself, so begin
	/// then equals end.
	/// </summary>
	public static unsafe std._Tree.iterator* MapBegin(std._Tree* _this, std._Tree.iterator* _this2)
	{
		ConstructMapIterator(_this2, (std.bd._Node*)(*(int*)TreeLeftmost(_this)));
		std._Tree.iterator* result = _this2;
		return result;
	}

	/// <summary>
	/// The head node at offset 4 serves as the end position.
	/// </summary>
	public static unsafe std._Tree.iterator* MapEnd(std._Tree* _this, std._Tree.iterator* _this2)
	{
		ConstructMapIterator(_this2, (std.bd._Node*)(*(int*)((nint)_this + 4)));
		std._Tree.iterator* result = _this2;
		return result;
	}

	/// <summary>
	/// Destroys the elements and frees the array through TidyVector.
	/// </summary>
	public static unsafe void DestroyVector(std.vector* _this)
	{
		TidyVector(_this);
	}

	/// <summary>
	/// Begin is the array start pointer at offset 4.
	/// </summary>
	public static unsafe std.vector.iterator* VectorBegin(std.vector* _this, std.vector.iterator* _this2)
	{
		ConstructVectorIterator(_this2, (CStdString*)(*(int*)((nint)_this + 4)));
		std.vector.iterator* result = _this2;
		return result;
	}

	/// <summary>
	/// End is the one-past-last pointer at offset 8, not the capacity end at offset 12.
	/// </summary>
	public static unsafe std.vector.iterator* VectorEnd(std.vector* _this, std.vector.iterator* _this2)
	{
		ConstructVectorIterator(_this2, (CStdString*)(*(int*)((nint)_this + 8)));
		std.vector.iterator* result = _this2;
		return result;
	}

	/// <summary>
	/// A default iterator holds a null node.
	/// </summary>
	[SpecialName]
	public static unsafe std._Tree.iterator* ConstructMapIterator(std._Tree.iterator* _this)
	{
		ConstructMapConstIterator((std._Tree.const_iterator*)_this);
		return _this;
	}

	/// <summary>
	/// Returns the address of the key and value pair inside the current node.
	/// </summary>
	public static unsafe std.pair* MapIteratorPointer(std._Tree.iterator* _this)
	{
		std.pair* result = MapIteratorDereference(_this);
		return result;
	}

	/// <summary>
	/// Iterators are equal only when they point at the same node.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	public static unsafe bool MapIteratorNotEqual(std._Tree.const_iterator* _this, std._Tree.const_iterator* _Right)
	{
		byte result = (byte)((!MapConstIteratorEquals(_this, _Right)) ? 1 : 0);
		return result != 0;
	}

	/// <summary>
	/// A default array iterator holds a null element pointer.
	/// </summary>
	[SpecialName]
	public static unsafe std.vector.iterator* ConstructVectorIterator(std.vector.iterator* _this)
	{
		ConstructVectorConstIterator((std.vector.const_iterator*)_this);
		return _this;
	}

	/// <summary>
	/// Returns the element address held by the iterator.
	/// </summary>
	public static unsafe CStdString* VectorIteratorPointer(std.vector.iterator* _this)
	{
		CStdString* result = VectorIteratorDereference(_this);
		return result;
	}

	/// <summary>
	/// Compares the raw element addresses.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	public static unsafe bool VectorIteratorNotEqual(std.vector.const_iterator* _this, std.vector.const_iterator* _Right)
	{
		byte result = (byte)((!VectorConstIteratorEquals(_this, _Right)) ? 1 : 0);
		return result != 0;
	}

	/// <summary>
	/// Unchecked address of char _Off in the current buffer.
	/// </summary>
	public static unsafe sbyte* StringAt(std.b* _this, uint _Off)
	{
		nint num = (nint)StringBuffer(_this) + (int)_Off;
		return (sbyte*)num;
	}

	/// <summary>
	/// Example: length 5 and _Newsize 8 append three copies of _Ch; _Newsize 5 erases nothing;
	/// _Newsize 2 erases from offset 2 to the end.
	/// </summary>
	public static unsafe void ResizeString(std.b* _this, uint _Newsize, sbyte _Ch)
	{
		// Shrinking or equal sizes never allocate; EraseString only moves the end.
		if (_Newsize <= (uint)(*(int*)((nint)_this + 20)))
		{
			EraseString(_this, _Newsize, 4294967295u);
		}
		else
		{
			// The difference is positive here, so AppendString grows by exactly the missing chars.
			AppendString(_this, _Newsize - (uint)(*(int*)((nint)_this + 20)), _Ch);
		}
	}

	/// <summary>
	/// The allocator holds no state.
	/// </summary>
	[SpecialName]
	public static unsafe std.char_allocator* ConstructCharAllocator(std.char_allocator* _this)
	{
		return _this;
	}

	/// <summary>
	/// Makes at least nMinLen chars writable and returns the start; the caller writes into it and
	/// then calls ReleaseStdStringBuffer to set the real length.
	/// </summary>
	public static unsafe sbyte* GetStdStringBuffer(CStdString* _this, int nMinLen)
	{
		if ((int)StringSize((std.b*)_this) < nMinLen)
		{
			ResizeString((std.b*)_this, (uint)nMinLen);
		}
		sbyte* result;
		// A string still empty here has no char 0 for StringAtChecked, whose bounds check would
		// fail, so the data pointer is returned instead.
		if (StringEmpty((std.b*)_this))
		{
			result = StringData((std.b*)_this);
		}
		else
		{
			result = StringAtChecked((std.b*)_this, 0u);
		}
		return result;
	}

	/// <summary>
	/// A negative nNewLen makes ResizeToLength use the length up to the first zero byte.
	/// </summary>
	public static unsafe void ReleaseStdStringBuffer(CStdString* _this, int nNewLen)
	{
		ResizeToLength(_this, nNewLen);
	}

	/// <summary>
	/// SSResourceHandle returns the address of a stored handle; this reads the handle from it.
	/// </summary>
	public static unsafe HINSTANCE__* GetResourceHandle()
	{
		HINSTANCE__* result = (HINSTANCE__*)(*(int*)SSResourceHandle());
		return result;
	}

	/// <summary>
	/// Returns the address of the head's left link, which holds the leftmost node.
	/// </summary>
	public static unsafe std.bd._Node** TreeLeftmost(std._Tree* _this)
	{
		std.bd._Node** result = TreeLeft((std.bd._Node*)(*(int*)((nint)_this + 4)));
		return result;
	}

	/// <summary>
	/// The pair allocator holds no state.
	/// </summary>
	[SpecialName]
	public static unsafe std.pair_allocator* ConstructPairAllocator(std.pair_allocator* _this)
	{
		return _this;
	}

	[SpecialName]
	public static unsafe std.stdstring_allocator* ConstructStdStringAllocator(std.stdstring_allocator* _this)
	{
		return _this;
	}

	/// <summary>
	/// Sets up an empty array with room for _Capacity strings. All three pointers are cleared
	/// first, so a zero request leaves a valid empty array and returns false.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	public static unsafe bool AllocateVector(std.vector* _this, uint _Capacity)
	{
		*(int*)((nint)_this + 4) = 0;
		*(int*)((nint)_this + 8) = 0;
		*(int*)((nint)_this + 12) = 0;
		int result;
		if (_Capacity == 0u)
		{
			result = 0;
		}
		else
		{
			// Above the limit ThrowVectorLengthError runs; otherwise begin and end both point at
			// the new block and the capacity end lies _Capacity times 28 bytes past it, so a
			// capacity of 3 puts it 84 bytes after begin.
			if (VectorMaxSize(_this) < _Capacity)
			{
				ThrowVectorLengthError(_this);
			}
			else
			{
				*(int*)((nint)_this + 4) = (int)AllocateStdStrings((std.stdstring_allocator*)_this, _Capacity);
				*(int*)((nint)_this + 8) = *(int*)((nint)_this + 4);
				*(int*)((nint)_this + 12) = *(int*)((nint)_this + 4) + (int)_Capacity * 28;
			}
			result = 1;
		}
		return result != 0;
	}

	/// <summary>
	/// Releases the array and clears all three pointers, so a second call sees a null begin and
	/// does nothing.
	/// </summary>
	public static unsafe void TidyVector(std.vector* _this)
	{
		if (*(int*)((nint)_this + 4) != 0)
		{
			DestroyRange(_this, (CStdString*)(*(int*)((nint)_this + 4)), (CStdString*)(*(int*)((nint)_this + 8)));
			// Only the constructed strings between begin and end are destroyed, but the whole
			// block up to the capacity end is freed.
			DeallocateStdStrings((std.stdstring_allocator*)_this, (CStdString*)(*(int*)((nint)_this + 4)), (uint)((*(int*)((nint)_this + 12) - *(int*)((nint)_this + 4)) / 28));
		}
		*(int*)((nint)_this + 4) = 0;
		*(int*)((nint)_this + 8) = 0;
		*(int*)((nint)_this + 12) = 0;
	}

	/// <summary>
	/// The string allocator holds no state; construction only returns the pointer.
	/// </summary>
	[SpecialName]
	public static unsafe std._Vector_val* ConstructVectorValue(std._Vector_val* _this, std.stdstring_allocator* _Al)
	{
		ConstructStdStringAllocator((std.stdstring_allocator*)_this, _Al);
		return _this;
	}

	/// <summary>
	/// Stores the node pointer that the iterator will walk from.
	/// </summary>
	[SpecialName]
	public static unsafe std._Tree.iterator* ConstructMapIterator(std._Tree.iterator* _this, std.bd._Node* _Pnode)
	{
		ConstructMapConstIterator((std._Tree.const_iterator*)_this, _Pnode);
		return _this;
	}

	/// <summary>
	/// Goes through the const iterator to the pair stored in the node.
	/// </summary>
	public static unsafe std.pair* MapIteratorDereference(std._Tree.iterator* _this)
	{
		std.pair* result = MapConstIteratorDereference((std._Tree.const_iterator*)_this);
		return result;
	}

	/// <summary>
	/// Moves to the next node in key order through TreeIncrement.
	/// </summary>
	public static unsafe std._Tree.iterator* MapIteratorIncrement(std._Tree.iterator* _this)
	{
		MapConstIteratorIncrement((std._Tree.const_iterator*)_this);
		std._Tree.iterator* result = _this;
		return result;
	}

	/// <summary>
	/// A default const iterator holds a null node.
	/// </summary>
	[SpecialName]
	public static unsafe std._Tree.const_iterator* ConstructMapConstIterator(std._Tree.const_iterator* _this)
	{
		*(int*)_this = 0;
		return _this;
	}

	/// <summary>
	/// Equal only for the same node address.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	public static unsafe bool MapConstIteratorEquals(std._Tree.const_iterator* _this, std._Tree.const_iterator* _Right)
	{
		byte result = (byte)((*(int*)_this == *(int*)_Right) ? 1 : 0);
		return result != 0;
	}

	/// <summary>
	/// Stores the element address in the iterator.
	/// </summary>
	[SpecialName]
	public static unsafe std.vector.iterator* ConstructVectorIterator(std.vector.iterator* _this, CStdString* _Ptr)
	{
		ConstructVectorConstIterator((std.vector.const_iterator*)_this, _Ptr);
		return _this;
	}

	/// <summary>
	/// Returns the element address without any check.
	/// </summary>
	public static unsafe CStdString* VectorIteratorDereference(std.vector.iterator* _this)
	{
		CStdString* result = VectorConstIteratorDereference((std.vector.const_iterator*)_this);
		return result;
	}

	/// <summary>
	/// Advances by 28 bytes, the size of one CStdString element.
	/// </summary>
	public static unsafe std.vector.iterator* VectorIteratorIncrement(std.vector.iterator* _this)
	{
		*(int*)_this = *(int*)_this + 28;
		std.vector.iterator* result = _this;
		return result;
	}

	/// <summary>
	/// Default const iterator with a null element.
	/// </summary>
	[SpecialName]
	public static unsafe std.vector.const_iterator* ConstructVectorConstIterator(std.vector.const_iterator* _this)
	{
		*(int*)_this = 0;
		return _this;
	}

	/// <summary>
	/// Equal only when the element addresses match.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	public static unsafe bool VectorConstIteratorEquals(std.vector.const_iterator* _this, std.vector.const_iterator* _Right)
	{
		byte result = (byte)((*(int*)_this == *(int*)_Right) ? 1 : 0);
		return result != 0;
	}

	/// <summary>
	/// Inserts up to _Count chars of _Right, from _Roff on, at _Off. Example: "abcdef" with _Off 1,
	/// _Roff 3 and _Count 2 from itself shifts "bcdef" right by 2, reads "de" from offset 5 and
	/// gives "adebcdef".
	/// </summary>
	public static unsafe std.b* InsertString(std.b* _this, uint _Off, std.b* _Right, uint _Roff, uint _Count)
	{
		// Both offsets may equal their string's length, which inserts at the end or takes zero
		// chars.
		if ((uint)(*(int*)((nint)_this + 20)) < _Off || StringSize(_Right) < _Roff)
		{
			ThrowOutOfRange((std._String_base*)_this);
		}
		uint num = StringSize(_Right) - _Roff;
		if (num < _Count)
		{
			_Count = num;
		}
		// Rejects a result length that would reach uint.MaxValue.
		if (4294967295u - (uint)(*(int*)((nint)_this + 20)) <= _Count)
		{
			ThrowLengthError((std._String_base*)_this);
		}
		if (0u < _Count)
		{
			num = (uint)(*(int*)((nint)_this + 20)) + _Count;
			if (GrowString(_this, num, false))
			{
				// The tail after _Off moves right by _Count while offset 20 still holds the old
				// length, opening a gap for the new chars.
				MoveChars((sbyte*)((nint)StringBuffer(_this) + (int)_Off + (int)_Count), (sbyte*)((nint)StringBuffer(_this) + (int)_Off), (uint)(*(int*)((nint)_this + 20)) - _Off);
				// When the source is this same string, the shift may have moved the chars to copy,
				// so their position is recomputed.
				if (_this == _Right)
				{
					uint num2;
					if (_Off < _Roff)
					{
						num2 = _Roff + _Count;
					}
					else
					{
						num2 = _Roff;
					}
					// Source at _Roff after the insertion point has moved right by _Count; memmove
					// is used because the gap and the source lie in one buffer.
					MoveChars((sbyte*)((nint)StringBuffer(_this) + (int)_Off), (sbyte*)((nint)StringBuffer(_this) + (int)num2), _Count);
				}
				else
				{
					CopyChars((sbyte*)((nint)StringBuffer(_this) + (int)_Off), (sbyte*)((nint)StringBufferConst(_Right) + (int)_Roff), _Count);
				}
				SetStringEnd(_this, num);
			}
		}
		std.b* result = _this;
		return result;
	}

	/// <summary>
	/// Unlike StringAt, offset equal to the length is rejected, so an empty string has no valid
	/// index.
	/// </summary>
	public static unsafe sbyte* StringAtChecked(std.b* _this, uint _Off)
	{
		if ((uint)(*(int*)((nint)_this + 20)) <= _Off)
		{
			ThrowOutOfRange((std._String_base*)_this);
		}
		nint num = (nint)StringBuffer(_this) + (int)_Off;
		return (sbyte*)num;
	}

	/// <summary>
	/// Returns the offset of the first occurrence of _Count chars at _Ptr from _Off on, or
	/// uint.MaxValue. Example: "abcabd" and "abd" try 4 start positions, reject the 'a' at 0, match
	/// the 'a' at 3 and return 3.
	/// </summary>
	public static unsafe uint FindString(std.b* _this, sbyte* _Ptr, uint _Off, uint _Count)
	{
		nint num;
		// An empty pattern matches at _Off itself whenever _Off is not past the end.
		if (_Count == 0u && _Off <= (uint)(*(int*)((nint)_this + 20)))
		{
			num = (int)_Off;
		}
		else
		{
			num = -1;
			if (_Off < (uint)(*(int*)((nint)_this + 20)))
			{
				uint num2 = (uint)(*(int*)((nint)_this + 20)) - _Off;
				if (_Count <= num2)
				{
					// Starts closer than _Count chars to the end cannot match, so only length
					// minus _Off minus _Count plus one positions are searched.
					num2 -= _Count - 1u;
					sbyte* ptr;
					sbyte* ptr2 = (sbyte*)((nint)StringBufferConst(_this) + (int)_Off);
					// FindChar jumps to the next byte equal to the pattern's first char, and only
					// there is the full pattern compared.
					while ((ptr = FindChar(ptr2, num2, _Ptr)) != null)
					{
						if (CompareChars(ptr, _Ptr, _Count) == 0)
						{
							num = (nint)ptr - (nint)StringBufferConst(_this);
							break;
						}
						// The remaining span shrinks by the distance just skipped plus one, so the
						// search resumes after the rejected position without reading past the last
						// allowed start.
						num2 -= (uint)((nint)ptr - (nint)ptr2 + 1);
						ptr2 = ptr + 1;
					}
				}
			}
		}
		// -1 converts to uint.MaxValue, the not-found value RemoveChar checks for.
		return (uint)(int)num;
	}

	/// <summary>
	/// True only for an address inside the current chars, from the start up to but not including
	/// the end; an empty string contains no address.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	public static unsafe bool StringContains(std.b* _this, sbyte* _Ptr)
	{
		int result;
		if ((nuint)_Ptr < (nuint)StringBuffer(_this) || (nuint)((nint)StringBuffer(_this) + *(int*)((nint)_this + 20)) <= (nuint)_Ptr)
		{
			result = 0;
		}
		else
		{
			result = 1;
		}
		return result != 0;
	}

	/// <summary>
	/// Example: a buffer grown to 100 chars that LoadStringA filled with 12 chars and a zero byte
	/// becomes a 12-char string when nNewLen is -1.
	/// </summary>
	public static unsafe void ResizeToLength(CStdString* _this, int nNewLen)
	{
		int num;
		if (nNewLen > -1)
		{
			num = nNewLen;
		}
		else
		{
			// SafeStringLength counts to the first zero byte and returns 0 for a null pointer.
			num = SafeStringLength(StringCStr((std.b*)_this));
		}
		ResizeString((std.b*)_this, (uint)num);
	}

	/// <summary>
	/// A null module tells the three-argument form to use GetResourceHandle.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	public static unsafe bool LoadResourceString(CStdString* _this, uint nId)
	{
		bool result = LoadResourceString(_this, nId, null);
		return result;
	}

	/// <summary>
	/// Node layout: left link at offset 0, parent at 4, right at 8, the stored pair at 12, a color
	/// byte at 132 and the nil flag at 133, in a node of 136 bytes.
	/// </summary>
	public static unsafe std.bd._Node** TreeLeft(std.bd._Node* _Pnode)
	{
		std.bd._Node** result = (std.bd._Node**)_Pnode;
		return result;
	}

	/// <summary>
	/// Address of the parent link at offset 4 of a node.
	/// </summary>
	public static unsafe std.bd._Node** TreeParent(std.bd._Node* _Pnode)
	{
		nint num = (nint)_Pnode + 4;
		return (std.bd._Node**)num;
	}

	/// <summary>
	/// Address of the right link at offset 8 of a node.
	/// </summary>
	public static unsafe std.bd._Node** TreeRight(std.bd._Node* _Pnode)
	{
		nint num = (nint)_Pnode + 8;
		return (std.bd._Node**)num;
	}

	/// <summary>
	/// The head node at offset 4 comes from BuyNode and is marked nil. Its parent link is the root, its
	/// left link the leftmost node and its right link the rightmost node. All three point back at
	/// the head while the tree is empty. Offset 8 is the element count.
	/// </summary>
	public static unsafe void TreeInit(std._Tree* _this)
	{
		*(int*)((nint)_this + 4) = (int)BuyNode(_this);
		*TreeIsNil((std.bd._Node*)(*(int*)((nint)_this + 4))) = 1;
		*(int*)TreeRoot(_this) = *(int*)((nint)_this + 4);
		*(int*)TreeLeftmost(_this) = *(int*)((nint)_this + 4);
		*(int*)TreeRightmost(_this) = *(int*)((nint)_this + 4);
		*(int*)((nint)_this + 8) = 0;
	}

	/// <summary>
	/// Copying a stateless allocator needs no work.
	/// </summary>
	[SpecialName]
	public static unsafe std.pair_allocator* ConstructPairAllocator(std.pair_allocator* _this, std.pair_allocator* param1)
	{
		return _this;
	}

	public static unsafe void DeallocateNode(std.node_allocator* _this, std.bd._Node* _Ptr, uint param2)
	{
		delete(_Ptr);
	}

	/// <summary>
	/// Node pointers need no teardown, and DestroyPointer does nothing.
	/// </summary>
	public static unsafe void DestroyNodePointer(std.node_pointer_allocator* _this, std.bd._Node** _Ptr)
	{
		DestroyPointer(_Ptr);
	}

	[SpecialName]
	public static unsafe std.stdstring_allocator* ConstructStdStringAllocator(std.stdstring_allocator* _this, std.stdstring_allocator* param1)
	{
		return _this;
	}

	/// <summary>
	/// Frees the whole array block; the count is not needed for delete.
	/// </summary>
	public static unsafe void DeallocateStdStrings(std.stdstring_allocator* _this, CStdString* _Ptr, uint param2)
	{
		delete(_Ptr);
	}

	/// <summary>
	/// Allocates raw room for _Count strings; none are constructed here.
	/// </summary>
	public static unsafe CStdString* AllocateStdStrings(std.stdstring_allocator* _this, uint _Count)
	{
		CStdString* result = AllocateStdStringBuffer(_Count, null);
		return result;
	}

	/// <summary>
	/// The limit comes from StdStringAllocatorMaxSize; AllocateVector throws for larger capacities.
	/// </summary>
	public static unsafe uint VectorMaxSize(std.vector* _this)
	{
		uint result = StdStringAllocatorMaxSize((std.stdstring_allocator*)_this);
		return result;
	}

	/// <summary>
	/// Destroys each string between _First and _Last in place without freeing the block.
	/// </summary>
	public static unsafe void DestroyRange(std.vector* _this, CStdString* _First, CStdString* _Last)
	{
		DestroyStdStringRange(_First, _Last, (std.stdstring_allocator*)_this);
	}

	/// <summary>
	/// Stores the node address as the iterator's only field.
	/// </summary>
	[SpecialName]
	public static unsafe std._Tree.const_iterator* ConstructMapConstIterator(std._Tree.const_iterator* _this, std.bd._Node* _Pnode)
	{
		*(int*)_this = (int)_Pnode;
		return _this;
	}

	/// <summary>
	/// The pair sits at offset 12 of the current node.
	/// </summary>
	public static unsafe std.pair* MapConstIteratorDereference(std._Tree.const_iterator* _this)
	{
		std.pair* result = TreeValue((std.bd._Node*)(*(int*)_this));
		return result;
	}

	/// <summary>
	/// TreeIncrement updates the node stored in this iterator in place.
	/// </summary>
	public static unsafe std._Tree.const_iterator* MapConstIteratorIncrement(std._Tree.const_iterator* _this)
	{
		TreeIncrement(_this);
		std._Tree.const_iterator* result = _this;
		return result;
	}

	/// <summary>
	/// Stores the element address directly.
	/// </summary>
	[SpecialName]
	public static unsafe std.vector.const_iterator* ConstructVectorConstIterator(std.vector.const_iterator* _this, CStdString* _Ptr)
	{
		*(int*)_this = (int)_Ptr;
		return _this;
	}

	/// <summary>
	/// Returns the stored element address.
	/// </summary>
	public static unsafe CStdString* VectorConstIteratorDereference(std.vector.const_iterator* _this)
	{
		int result = *(int*)_this;
		return (CStdString*)result;
	}

	/// <summary>
	/// Nil nodes have a nonzero byte at offset 133; TreeInit sets it on the head, and every walk
	/// stops on it.
	/// </summary>
	public static unsafe sbyte* TreeIsNil(std.bd._Node* _Pnode)
	{
		nint num = (nint)_Pnode + 133;
		return (sbyte*)num;
	}

	/// <summary>
	/// The pair begins at offset 12, after the three links, and its first member is the key string.
	/// </summary>
	public static unsafe std.pair* TreeValue(std.bd._Node* _Pnode)
	{
		nint num = (nint)_Pnode + 12;
		return (std.pair*)num;
	}

	/// <summary>
	/// Frees every node below the root and then restores the empty state TreeInit creates, while
	/// keeping the head node.
	/// </summary>
	public static unsafe void ClearTree(std._Tree* _this)
	{
		// EraseTree frees nodes only; the head still points at freed nodes until the following
		// writes redirect root, leftmost and rightmost to the head.
		EraseTree(_this, (std.bd._Node*)(*(int*)TreeRoot(_this)));
		*(int*)TreeRoot(_this) = *(int*)((nint)_this + 4);
		*(int*)((nint)_this + 8) = 0;
		*(int*)TreeLeftmost(_this) = *(int*)((nint)_this + 4);
		*(int*)TreeRightmost(_this) = *(int*)((nint)_this + 4);
	}

	/// <summary>
	/// The head's right link holds the largest node, or the head itself when the tree is empty.
	/// </summary>
	public static unsafe std.bd._Node** TreeRightmost(std._Tree* _this)
	{
		std.bd._Node** result = TreeRight((std.bd._Node*)(*(int*)((nint)_this + 4)));
		return result;
	}

	/// <summary>
	/// The head's parent link holds the root.
	/// </summary>
	public static unsafe std.bd._Node** TreeRoot(std._Tree* _this)
	{
		std.bd._Node** result = TreeParent((std.bd._Node*)(*(int*)((nint)_this + 4)));
		return result;
	}

	/// <summary>
	/// The constant is nonzero, so it is always returned; 153391689 times 28 is 4294967292, which
	/// still fits in 32 bits.
	/// </summary>
	public static unsafe uint StdStringAllocatorMaxSize(std.stdstring_allocator* _this)
	{
		uint num = 153391689u;
		uint result;
		if (0u < num)
		{
			result = num;
		}
		else
		{
			result = 1u;
		}
		return result;
	}

	/// <summary>
	/// Moves a tree iterator to the next larger key, or to the head after the largest.
	/// </summary>
	public static unsafe void TreeIncrement(std._Tree.const_iterator* _this)
	{
		// At the head, that is at end, the iterator stays where it is.
		if (*TreeIsNil((std.bd._Node*)(*(int*)_this)) != 0)
		{
		}
		else if (*TreeIsNil((std.bd._Node*)(*(int*)TreeRight((std.bd._Node*)(*(int*)_this)))) == 0)
		{
			*(int*)_this = (int)TreeMin((std.bd._Node*)(*(int*)TreeRight((std.bd._Node*)(*(int*)_this))));
		}
		else
		{
			// With no right subtree the successor is the first ancestor reached from a left child;
			// climbing past the root reaches the head, so stepping from the largest node gives
			// end.
			std.bd._Node* pnode;
			while (true)
			{
				// The climb stops at the head or when the current node is not its parent's right
				// child.
				pnode = (std.bd._Node*)(*(int*)TreeParent((std.bd._Node*)(*(int*)_this)));
				if (*TreeIsNil(pnode) != 0 || *(int*)_this != *(int*)TreeRight(pnode))
				{
					break;
				}
				*(int*)_this = (int)pnode;
			}
			*(int*)_this = (int)pnode;
		}
	}

	/// <summary>
	/// Color byte at offset 132, just before the nil flag.
	/// </summary>
	public static unsafe sbyte* TreeColor(std.bd._Node* _Pnode)
	{
		nint num = (nint)_Pnode + 132;
		return (sbyte*)num;
	}

	/// <summary>
	/// Frees a whole subtree: recursion handles each right subtree and the loop walks down the left
	/// spine. The left link is read before the node is destroyed and freed, because it cannot be
	/// read afterwards.
	/// </summary>
	public static unsafe void EraseTree(std._Tree* _this, std.bd._Node* _Rootnode)
	{
		std.bd._Node* pnode = _Rootnode;
		while (*TreeIsNil(pnode) == 0)
		{
			// Recursion depth follows the number of right steps along any path, which stays small
			// when the tree is balanced.
			EraseTree(_this, (std.bd._Node*)(*(int*)TreeRight(pnode)));
			pnode = (std.bd._Node*)(*(int*)TreeLeft(pnode));
			// Offset 1 of the tree is the node allocator's address; destroying runs the pair's
			// teardown and DeallocateNode then frees the memory.
			DestroyNode((std.node_allocator*)((nint)_this + 1), _Rootnode);
			DeallocateNode((std.node_allocator*)((nint)_this + 1), _Rootnode, 1u);
			_Rootnode = pnode;
		}
	}

	/// <summary>
	/// The right child takes _Wherenode's place and _Wherenode becomes its left child. Example:
	/// with x, right child y and y's left subtree b, y goes up, x goes down left and b becomes x's
	/// right subtree.
	/// </summary>
	public static unsafe void RotateLeft(std._Tree* _this, std.bd._Node* _Wherenode)
	{
		std.bd._Node* pnode = (std.bd._Node*)(*(int*)TreeRight(_Wherenode));
		*(int*)TreeRight(_Wherenode) = *(int*)TreeLeft(pnode);
		// A nil child gets no parent write; the head is nil and its parent link holds the root, so
		// writing it here would move the root.
		if (*TreeIsNil((std.bd._Node*)(*(int*)TreeLeft(pnode))) == 0)
		{
			*(int*)TreeParent((std.bd._Node*)(*(int*)TreeLeft(pnode))) = (int)_Wherenode;
		}
		*(int*)TreeParent(pnode) = *(int*)TreeParent(_Wherenode);
		// If _Wherenode was the root, the head's root link must follow the rotation; otherwise the
		// parent's matching child link is updated.
		if ((int)_Wherenode == *(int*)TreeRoot(_this))
		{
			*(int*)TreeRoot(_this) = (int)pnode;
		}
		else if ((int)_Wherenode == *(int*)TreeLeft((std.bd._Node*)(*(int*)TreeParent(_Wherenode))))
		{
			*(int*)TreeLeft((std.bd._Node*)(*(int*)TreeParent(_Wherenode))) = (int)pnode;
		}
		else
		{
			*(int*)TreeRight((std.bd._Node*)(*(int*)TreeParent(_Wherenode))) = (int)pnode;
		}
		*(int*)TreeLeft(pnode) = (int)_Wherenode;
		*(int*)TreeParent(_Wherenode) = (int)pnode;
	}

	/// <summary>
	/// Follows right links until the next one is nil, giving the largest node of the subtree.
	/// </summary>
	public static unsafe std.bd._Node* TreeMax(std.bd._Node* _Pnode)
	{
		while (*TreeIsNil((std.bd._Node*)(*(int*)TreeRight(_Pnode))) == 0)
		{
			_Pnode = (std.bd._Node*)(*(int*)TreeRight(_Pnode));
		}
		std.bd._Node* result = _Pnode;
		return result;
	}

	/// <summary>
	/// Follows left links until the next one is nil, giving the smallest node of the subtree.
	/// </summary>
	public static unsafe std.bd._Node* TreeMin(std.bd._Node* _Pnode)
	{
		while (*TreeIsNil((std.bd._Node*)(*(int*)TreeLeft(_Pnode))) == 0)
		{
			_Pnode = (std.bd._Node*)(*(int*)TreeLeft(_Pnode));
		}
		std.bd._Node* result = _Pnode;
		return result;
	}

	/// <summary>
	/// Mirror of RotateLeft: the left child moves up and _Wherenode becomes its right child, with
	/// the same nil and root handling.
	/// </summary>
	public static unsafe void RotateRight(std._Tree* _this, std.bd._Node* _Wherenode)
	{
		std.bd._Node* pnode = (std.bd._Node*)(*(int*)TreeLeft(_Wherenode));
		*(int*)TreeLeft(_Wherenode) = *(int*)TreeRight(pnode);
		if (*TreeIsNil((std.bd._Node*)(*(int*)TreeRight(pnode))) == 0)
		{
			*(int*)TreeParent((std.bd._Node*)(*(int*)TreeRight(pnode))) = (int)_Wherenode;
		}
		*(int*)TreeParent(pnode) = *(int*)TreeParent(_Wherenode);
		if ((int)_Wherenode == *(int*)TreeRoot(_this))
		{
			*(int*)TreeRoot(_this) = (int)pnode;
		}
		else if ((int)_Wherenode == *(int*)TreeRight((std.bd._Node*)(*(int*)TreeParent(_Wherenode))))
		{
			*(int*)TreeRight((std.bd._Node*)(*(int*)TreeParent(_Wherenode))) = (int)pnode;
		}
		else
		{
			*(int*)TreeLeft((std.bd._Node*)(*(int*)TreeParent(_Wherenode))) = (int)pnode;
		}
		*(int*)TreeRight(pnode) = (int)_Wherenode;
		*(int*)TreeParent(_Wherenode) = (int)pnode;
	}

	/// <summary>
	/// The comparison traits sit at offset 0 and the node allocator at offset 1; both hold no
	/// state, so only their addresses matter, and EraseTree uses the one at offset 1.
	/// </summary>
	[SpecialName]
	public static unsafe std.bd* ConstructTreeValue(std.bd* _this, std.less* _Parg, std.pair_allocator* _Al)
	{
		ConstructTreeTraits((std._Tmap_traits*)_this, *_Parg);
		ConstructNodeAllocator((std.node_allocator*)((nint)_this + 1), _Al);
		return _this;
	}

	/// <summary>
	/// Allocates _Count nodes as raw memory, 136 bytes each.
	/// </summary>
	public static unsafe std.bd._Node* AllocateNode(std.node_allocator* _this, uint _Count)
	{
		std.bd._Node* result = AllocateNodeBuffer(_Count, null);
		return result;
	}

	/// <summary>
	/// Runs the pair's teardown but leaves the node memory allocated.
	/// </summary>
	public static unsafe void DestroyNode(std.node_allocator* _this, std.bd._Node* _Ptr)
	{
		DestroyNodeObject(_Ptr);
	}

	/// <summary>
	/// Stores a copy of the pointer *_Val into the slot at _Ptr.
	/// </summary>
	public static unsafe void ConstructNodePointer(std.node_pointer_allocator* _this, std.bd._Node** _Ptr, std.bd._Node** _Val)
	{
		ConstructPointer(_Ptr, _Val);
	}

	/// <summary>
	/// Returns the node address held by a const iterator.
	/// </summary>
	public static unsafe std.bd._Node* MapConstIteratorNode(std._Tree.const_iterator* _this)
	{
		int result = *(int*)_this;
		return (std.bd._Node*)result;
	}

	/// <summary>
	/// The comparison object holds no state to copy.
	/// </summary>
	[SpecialName]
	public static unsafe std._Tmap_traits* ConstructTreeTraits(std._Tmap_traits* _this, std.less param1)
	{
		return _this;
	}

	/// <summary>
	/// Guards strlen against a null pointer by returning 0.
	/// </summary>
	public static unsafe int SafeStringLength(sbyte* pT)
	{
		int result;
		if (0 == (nint)pT)
		{
			result = 0;
		}
		else
		{
			result = (int)CharLength(pT);
		}
		return result;
	}

	/// <summary>
	/// Pointers need no destruction, so this is empty.
	/// </summary>
	public static unsafe void DestroyPointer(std.bd._Node** _Ptr)
	{
	}

	/// <summary>
	/// Byte count is _Count times 28; AllocateVector checks _Count against VectorMaxSize first, and
	/// the largest permitted count times 28 is 4294967292.
	/// </summary>
	public static unsafe CStdString* AllocateStdStringBuffer(uint _Count, CStdString* param1)
	{
		void* ptr = @new(_Count * 28u);
		return (CStdString*)ptr;
	}

	/// <summary>
	/// Swaps two chars through a temporary.
	/// </summary>
	public static unsafe void SwapChars(sbyte* _Left, sbyte* _Right)
	{
		sbyte b = *_Left;
		*_Left = *_Right;
		*_Right = b;
	}

	/// <summary>
	/// The node pointer allocator holds no state.
	/// </summary>
	[SpecialName]
	public static unsafe std.node_pointer_allocator* ConstructNodePointerAllocator(std.node_pointer_allocator* _this, std.pair_allocator* param1)
	{
		return _this;
	}

	/// <summary>
	/// The node allocator holds no state.
	/// </summary>
	[SpecialName]
	public static unsafe std.node_allocator* ConstructNodeAllocator(std.node_allocator* _this, std.pair_allocator* param1)
	{
		return _this;
	}

	/// <summary>
	/// Each node takes 136 bytes: three links, the pair, a color byte and a nil byte.
	/// </summary>
	public static unsafe std.bd._Node* AllocateNodeBuffer(uint _Count, std.bd._Node* param1)
	{
		void* ptr = @new(_Count * 136u);
		return (std.bd._Node*)ptr;
	}

	/// <summary>
	/// Flag 0 means DeleteNode tears down the value without freeing the memory; DeallocateNode
	/// frees it separately.
	/// </summary>
	public static unsafe void DestroyNodeObject(std.bd._Node* _Ptr)
	{
		DeleteNode(_Ptr, 0u);
	}

	public static unsafe void ConstructPointer(std.bd._Node** _Ptr, std.bd._Node** _Val)
	{
		std.bd._Node** ptr = (std.bd._Node**)@new(4u, _Ptr);
		// The null check keeps a null destination from being written.
		if (ptr != null)
		{
			*(int*)ptr = *(int*)_Val;
		}
	}

	/// <summary>
	/// Bit 1 of param1 decides whether the memory is freed after the value is torn down.
	/// </summary>
	public static unsafe void* DeleteNode(std.bd._Node* _this, uint param1)
	{
		DestroyNodeValue(_this);
		if ((param1 & 1) != 0)
		{
			delete(_this);
		}
		std.bd._Node* result = _this;
		return (void*)result;
	}

	/// <summary>
	/// The pair at offset 12 is the only part of a node that needs teardown.
	/// </summary>
	public static unsafe void DestroyNodeValue(std.bd._Node* _this)
	{
		DestroyPair((std.pair*)((nint)_this + 12));
	}

	/// <summary>
	/// Returns an empty tag value; DestroyStdStringRange takes this tag type as its last parameter.
	/// </summary>
	public static unsafe std._Nonscalar_ptr_iterator_tag PointerIteratorCategory(CStdString** param0, CStdString** param1)
	{
		std._Nonscalar_ptr_iterator_tag nonscalar_ptr_iterator_tag = default(std._Nonscalar_ptr_iterator_tag);
		return nonscalar_ptr_iterator_tag;
	}

	/// <summary>
	/// Steps 28 bytes at a time from _First up to _Last, destroying each string in place; _Last
	/// itself is not touched.
	/// </summary>
	public static unsafe void DestroyStdStringRange(CStdString* _First, CStdString* _Last, std.stdstring_allocator* _Al, std._Nonscalar_ptr_iterator_tag param3)
	{
		while (_First != _Last)
		{
			DestroyStdStringAt(_Al, _First);
			_First = (CStdString*)((nint)_First + 28);
		}
	}

	/// <summary>
	/// The allocator has no state, so this just destroys the object at _Ptr.
	/// </summary>
	public static unsafe void DestroyStdStringAt(std.stdstring_allocator* _this, CStdString* _Ptr)
	{
		DestroyStdStringObject(_Ptr);
	}

	/// <summary>
	/// Flag 0 tears the string down without freeing its 28 bytes.
	/// </summary>
	public static unsafe void DestroyStdStringObject(CStdString* _Ptr)
	{
		DeleteStdString(_Ptr, 0u);
	}

	/// <summary>
	/// Bit 1 of param1 additionally frees the object's memory after teardown.
	/// </summary>
	public static unsafe void* DeleteStdString(CStdString* _this, uint param1)
	{
		DestroyStdString(_this);
		if ((param1 & 1) != 0)
		{
			delete(_this);
		}
		CStdString* result = _this;
		return (void*)result;
	}

	/// <summary>
	/// Placement release: nothing was allocated, so nothing is freed.
	/// </summary>
	public static unsafe void delete(void* param0, void* param1)
	{
	}

	/// <summary>
	/// The sign of the field at offset 20 chooses how the table pointer at offset 16 is released:
	/// positive through free, negative through CrtFree, zero not at all.
	/// </summary>
	public static unsafe void DestroyCtype(std.g* _this)
	{
		if (0 < *(int*)((nint)_this + 20))
		{
			free((void*)(*(int*)((nint)_this + 16)));
		}
		else if (*(int*)((nint)_this + 20) < 0)
		{
			CrtFree((void*)(*(int*)((nint)_this + 16)));
		}
	}

	/// <summary>
	/// The ctype data sits at offset 8; casting to byte first makes a negative char such as -32
	/// reach _Tolower as 224.
	/// </summary>
	public static unsafe sbyte ToLowerCase(std.g* _this, sbyte _Ch)
	{
		sbyte result = (sbyte)_Tolower((byte)_Ch, (_Ctypevec*)((nint)_this + 8));
		return result;
	}

	/// <summary>
	/// Converts each char in place and returns _Last, where the loop stops.
	/// </summary>
	public static unsafe sbyte* ToLowerCase(std.g* _this, sbyte* _First, sbyte* _Last)
	{
		for (; _First != _Last; _First++)
		{
			*_First = (sbyte)_Tolower((byte)(*_First), (_Ctypevec*)((nint)_this + 8));
		}
		sbyte* result = _First;
		return result;
	}

	/// <summary>
	/// Same as ToLowerCase but through _Toupper, with the same byte cast.
	/// </summary>
	public static unsafe sbyte ToUpperCase(std.g* _this, sbyte _Ch)
	{
		sbyte result = (sbyte)_Toupper((byte)_Ch, (_Ctypevec*)((nint)_this + 8));
		return result;
	}

	public static unsafe sbyte* ToUpperCase(std.g* _this, sbyte* _First, sbyte* _Last)
	{
		for (; _First != _Last; _First++)
		{
			*_First = (sbyte)_Toupper((byte)(*_First), (_Ctypevec*)((nint)_this + 8));
		}
		sbyte* result = _First;
		return result;
	}

	/// <summary>
	/// Single-byte widening returns the char unchanged.
	/// </summary>
	public static unsafe sbyte Widen(std.g* _this, sbyte _Byte)
	{
		sbyte result = _Byte;
		return result;
	}

	/// <summary>
	/// Copies _Last minus _First bytes to _Dest and returns the source end, not the destination
	/// end.
	/// </summary>
	public static unsafe sbyte* Widen(std.g* _this, sbyte* _First, sbyte* _Last, sbyte* _Dest)
	{
		memcpy(_Dest, _First, (uint)(int)((nint)_Last - (nint)_First));
		sbyte* result = _Last;
		return result;
	}

	/// <summary>
	/// Narrowing returns the char unchanged; the default char is not needed.
	/// </summary>
	public static unsafe sbyte Narrow(std.g* _this, sbyte _Ch, sbyte param2)
	{
		sbyte result = _Ch;
		return result;
	}

	/// <summary>
	/// Byte copy of the range; returns _Last of the source.
	/// </summary>
	public static unsafe sbyte* Narrow(std.g* _this, sbyte* _First, sbyte* _Last, sbyte param3, sbyte* _Dest)
	{
		memcpy(_Dest, _First, (uint)(int)((nint)_Last - (nint)_First));
		sbyte* result = _Last;
		return result;
	}

	/// <summary>
	/// The node's value string is at offset 32.
	/// </summary>
	public static unsafe sbyte* NodeValue(TiXmlNode* _this)
	{
		sbyte* result = StringCStr((std.b*)((nint)_this + 32));
		return result;
	}

	/// <summary>
	/// Replaces the value string at offset 32 with a copy of _value.
	/// </summary>
	public static unsafe void SetNodeValue(TiXmlNode* _this, sbyte* _value)
	{
		SetString((std.b*)((nint)_this + 32), _value);
	}

	/// <summary>
	/// First child link at offset 24; LastChild reads the last child at offset 28.
	/// </summary>
	public static unsafe TiXmlNode* FirstChild(TiXmlNode* _this)
	{
		int result = *(int*)((nint)_this + 24);
		return (TiXmlNode*)result;
	}

	/// <summary>
	/// Finds the first child whose value matches, through the const form.
	/// </summary>
	public static unsafe TiXmlNode* FirstChild(TiXmlNode* _this, sbyte* _value)
	{
		TiXmlNode* result = FirstChildConst(_this, _value);
		return result;
	}

	/// <summary>
	/// Next sibling whose value matches _next, through the const form.
	/// </summary>
	public static unsafe TiXmlNode* NextSibling(TiXmlNode* _this, sbyte* _next)
	{
		TiXmlNode* result = NextSiblingConst(_this, _next);
		return result;
	}

	/// <summary>
	/// First child that is an element, through the const form.
	/// </summary>
	public static unsafe TiXmlElement* FirstChildElement(TiXmlNode* _this)
	{
		TiXmlElement* result = FirstChildElementConst(_this);
		return result;
	}

	/// <summary>
	/// Uses the char pointer of the file name string; valid only during the call.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	public static unsafe bool LoadFile(TiXmlDocument* _this, std.b* filename, int encoding)
	{
		bool result = LoadFile(_this, StringCStr(filename), encoding);
		return result;
	}

	/// <summary>
	/// Same conversion of the file name as LoadFile.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	public static unsafe bool SaveFile(TiXmlDocument* _this, std.b* filename)
	{
		bool result = SaveFile(_this, StringCStr(filename));
		return result;
	}

	/// <summary>
	/// The root element is the document's first child element.
	/// </summary>
	public static unsafe TiXmlElement* RootElement(TiXmlDocument* _this)
	{
		TiXmlElement* result = FirstChildElement((TiXmlNode*)_this);
		return result;
	}

	/// <summary>
	/// Comparing char pointers detects self-assignment, which is skipped; otherwise the target is
	/// emptied and then given the whole source.
	/// </summary>
	public static unsafe void ssasn(std.b* sDst, std.b* sSrc)
	{
		if ((nint)StringCStr(sDst) != (nint)StringCStr(sSrc))
		{
			EraseString(sDst, 0u, 4294967295u);
			AssignString(sDst, sSrc);
		}
	}

	/// <summary>
	/// vl is passed through as the argument list for _vsnprintf.
	/// </summary>
	public static unsafe int ssnprintf(sbyte* pA, uint nCount, sbyte* pFmtA, sbyte* vl)
	{
		int result = _vsnprintf(pA, nCount, pFmtA, vl);
		return result;
	}

	/// <summary>
	/// Assignment from a zero-terminated char string.
	/// </summary>
	[SpecialName]
	public static unsafe std.b* SetString(std.b* _this, sbyte* _Ptr)
	{
		std.b* result = AssignString(_this, _Ptr);
		return result;
	}

	/// <summary>
	/// Appends the whole of _Right; the count is clamped by the four-argument form.
	/// </summary>
	public static unsafe std.b* AppendString(std.b* _this, std.b* _Right)
	{
		std.b* result = AppendString(_this, _Right, 0u, 4294967295u);
		return result;
	}

	/// <summary>
	/// Acts only when the requested capacity is at least the length and differs from the current
	/// capacity. Example: length 5, capacity 31, reserve 10 goes back inline with 5 chars kept.
	/// </summary>
	public static unsafe void ReserveString(std.b* _this, uint _Newcap)
	{
		if ((uint)(*(int*)((nint)_this + 20)) <= _Newcap && *(int*)((nint)_this + 24) != (int)_Newcap)
		{
			uint value = (uint)(*(int*)((nint)_this + 20));
			// GrowString with trimming may rewrite the length, so the saved value is restored
			// afterwards; a reserve of 0 returns false and skips that.
			if (GrowString(_this, _Newcap, true))
			{
				SetStringEnd(_this, value);
			}
		}
	}

	/// <summary>
	/// Assigns another CStdString through ssasn, which skips self-assignment.
	/// </summary>
	[SpecialName]
	public static unsafe CStdString* SetStdString(CStdString* _this, CStdString* str)
	{
		ssasn((std.b*)_this, (std.b*)str);
		CStdString* result = _this;
		return result;
	}

	/// <summary>
	/// bUseCase true compares bytes exactly; false uses ssicmp on the char data. Equal means a
	/// result of 0.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	public static unsafe bool EqualsString(CStdString* _this, sbyte* pT, [MarshalAs(UnmanagedType.U1)] bool bUseCase)
	{
		int num;
		if (bUseCase)
		{
			num = CompareString((std.b*)_this, pT);
		}
		else
		{
			num = ssicmp(StringCStr((std.b*)_this), pT);
		}
		byte result = (byte)((num == 0) ? 1 : 0);
		return result != 0;
	}

	/// <summary>
	/// Frees the strings and the array block through TidyVector.
	/// </summary>
	public static unsafe void DestroyStringVector(std.vector* _this)
	{
		TidyVector(_this);
	}

	/// <summary>
	/// Appends up to _Count chars of _Right from _Roff on, with the same range and overflow checks
	/// as InsertString but no shifting.
	/// </summary>
	public static unsafe std.b* AppendString(std.b* _this, std.b* _Right, uint _Roff, uint _Count)
	{
		if (StringSize(_Right) < _Roff)
		{
			ThrowOutOfRange((std._String_base*)_this);
		}
		uint num = StringSize(_Right) - _Roff;
		if (num < _Count)
		{
			_Count = num;
		}
		if (4294967295u - (uint)(*(int*)((nint)_this + 20)) <= _Count)
		{
			ThrowLengthError((std._String_base*)_this);
		}
		if (0u < _Count)
		{
			num = (uint)(*(int*)((nint)_this + 20)) + _Count;
			if (GrowString(_this, num, false))
			{
				// New chars go right after the old length, which GrowString did not change.
				CopyChars((sbyte*)((nint)StringBuffer(_this) + *(int*)((nint)_this + 20)), (sbyte*)((nint)StringBufferConst(_Right) + (int)_Roff), _Count);
				SetStringEnd(_this, num);
			}
		}
		std.b* result = _this;
		return result;
	}

	/// <summary>
	/// Compares all of _this with a char string whose length is found by strlen.
	/// </summary>
	public static unsafe int CompareString(std.b* _this, sbyte* _Ptr)
	{
		int result = CompareString(_this, 0u, (uint)(*(int*)((nint)_this + 20)), _Ptr, CharLength(_Ptr));
		return result;
	}

	/// <summary>
	/// The key is the first member of the pair in the node.
	/// </summary>
	public static unsafe CStdString* TreeKey(std.bd._Node* _Pnode)
	{
		CStdString* result = TreeKeyOf(TreeValue(_Pnode));
		return result;
	}

	/// <summary>
	/// Wraps the lower-bound node in an iterator; end when every key is smaller.
	/// </summary>
	public static unsafe std._Tree.iterator* MapLowerBound(std._Tree* _this, std._Tree.iterator* _this2, CStdString* _Keyval)
	{
		ConstructMapIterator(_this2, TreeLowerBound(_this, _Keyval));
		std._Tree.iterator* result = _this2;
		return result;
	}

	/// <summary>
	/// The key is at offset 0 of the pair, so the pair address is the key address.
	/// </summary>
	public static unsafe CStdString* TreeKeyOf(std.pair* _Val)
	{
		std.pair* ptr = _Val;
		return (CStdString*)ptr;
	}

	/// <summary>
	/// Orders keys by CompareString: bytes first, then shorter before longer when one is a prefix.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	public static unsafe bool KeyLess(std.less* _this, CStdString* _Left, CStdString* _Right)
	{
		bool result = StringLessThan((std.b*)_Left, (std.b*)_Right);
		return result;
	}

	/// <summary>
	/// Counts slots up to the capacity end; a null begin gives 0. Example: begin at 1000 and
	/// capacity end at 1084 give 3.
	/// </summary>
	public static unsafe uint VectorCapacity(std.vector* _this)
	{
		int num;
		if (*(int*)((nint)_this + 4) == 0)
		{
			num = 0;
		}
		else
		{
			num = (*(int*)((nint)_this + 12) - *(int*)((nint)_this + 4)) / 28;
		}
		return (uint)num;
	}

	/// <summary>
	/// Counts constructed strings from begin to end, 28 bytes each; 0 when begin is null.
	/// </summary>
	public static unsafe uint VectorSize(std.vector* _this)
	{
		int num;
		if (*(int*)((nint)_this + 4) == 0)
		{
			num = 0;
		}
		else
		{
			num = (*(int*)((nint)_this + 8) - *(int*)((nint)_this + 4)) / 28;
		}
		return (uint)num;
	}

	/// <summary>
	/// Constructs _Count copies of _Val starting at _Ptr and returns the address just past the last
	/// one.
	/// </summary>
	public static unsafe CStdString* FillVector(std.vector* _this, CStdString* _Ptr, uint _Count, CStdString* _Val)
	{
		UninitializedFill(_Ptr, _Count, _Val, (std.stdstring_allocator*)_this);
		nint num = (nint)_Ptr + (int)(_Count * 28u);
		return (CStdString*)num;
	}

	/// <summary>
	/// Moves back one node through TreeDecrement.
	/// </summary>
	public static unsafe std._Tree.iterator* MapIteratorDecrement(std._Tree.iterator* _this)
	{
		MapConstIteratorDecrement((std._Tree.const_iterator*)_this);
		std._Tree.iterator* result = _this;
		return result;
	}

	/// <summary>
	/// Compares up to _N0 chars of _this from _Off with _Count chars at _Ptr. Example: "abc"
	/// against "abcd" compares 3 equal bytes, then 3 is less than 4 so the result is -1.
	/// </summary>
	public static unsafe int CompareString(std.b* _this, uint _Off, uint _N0, sbyte* _Ptr, uint _Count)
	{
		if ((uint)(*(int*)((nint)_this + 20)) < _Off)
		{
			ThrowOutOfRange((std._String_base*)_this);
		}
		// _N0 is clamped to the chars available after _Off.
		if ((uint)(*(int*)((nint)_this + 20) - (int)_Off) < _N0)
		{
			_N0 = (uint)(*(int*)((nint)_this + 20)) - _Off;
		}
		int num2;
		uint num3;
		int num4;
		int result;
		// With nothing to compare on this side, memcmp is skipped and only the lengths decide: 0
		// for an empty _Ptr, -1 otherwise.
		if (_N0 == 0u)
		{
			num4 = 0;
		}
		else
		{
			uint count;
			if (_N0 < _Count)
			{
				count = _N0;
			}
			else
			{
				count = _Count;
			}
			num4 = CompareChars((sbyte*)((nint)StringBufferConst(_this) + (int)_Off), _Ptr, count);
		}
		num3 = (uint)num4;
		// A nonzero byte difference decides; otherwise the shorter side sorts first and equal
		// lengths return 0.
		if (num3 != 0u)
		{
			num2 = (int)num3;
		}
		else
		{
			int num5;
			if (_N0 < _Count)
			{
				num5 = -1;
			}
			else
			{
				int num6;
				if (_N0 != _Count)
				{
					num6 = 1;
				}
				else
				{
					num6 = 0;
				}
				num5 = num6;
			}
			num2 = num5;
		}
		result = num2;
		return result;
	}

	/// <summary>
	/// The pair allocator's address is offset 3 of the tree; it holds no state.
	/// </summary>
	public static unsafe uint MapMaxSize(std._Tree* _this)
	{
		uint result = PairAllocatorMaxSize((std.pair_allocator*)((nint)_this + 3));
		return result;
	}

	/// <summary>
	/// Finds the first node whose key is not less than _Keyval. Example: keys b, d, f and key c: d
	/// is kept and the walk goes left to b, which is smaller, so d is returned; no match leaves the
	/// head.
	/// </summary>
	public static unsafe std.bd._Node* TreeLowerBound(std._Tree* _this, CStdString* _Keyval)
	{
		std.bd._Node* pnode = (std.bd._Node*)(*(int*)TreeRootRef(_this));
		std.bd._Node* result = (std.bd._Node*)(*(int*)((nint)_this + 4));
		while (*TreeIsNil(pnode) == 0)
		{
			if (KeyLess((std.less*)_this, TreeKey(pnode), _Keyval))
			{
				pnode = (std.bd._Node*)(*(int*)TreeRight(pnode));
			}
			else
			{
				result = pnode;
				pnode = (std.bd._Node*)(*(int*)TreeLeft(pnode));
			}
		}
		return result;
	}

	/// <summary>
	/// Steps back one node through TreeDecrement.
	/// </summary>
	public static unsafe std._Tree.const_iterator* MapConstIteratorDecrement(std._Tree.const_iterator* _this)
	{
		TreeDecrement(_this);
		std._Tree.const_iterator* result = _this;
		return result;
	}

	/// <summary>
	/// Same link as TreeRoot: the head's parent link.
	/// </summary>
	public static unsafe std.bd._Node** TreeRootRef(std._Tree* _this)
	{
		std.bd._Node** result = TreeParent((std.bd._Node*)(*(int*)((nint)_this + 4)));
		return result;
	}

	/// <summary>
	/// The constant is nonzero, so it is always returned.
	/// </summary>
	public static unsafe uint PairAllocatorMaxSize(std.pair_allocator* param0)
	{
		uint num = 35791394u;
		uint result;
		if (0u < num)
		{
			result = num;
		}
		else
		{
			result = 1u;
		}
		return result;
	}

	/// <summary>
	/// Moves a tree iterator to the next smaller key.
	/// </summary>
	public static unsafe void TreeDecrement(std._Tree.const_iterator* _this)
	{
		// From the head, the end position, the step goes to the head's right link, the largest
		// node.
		if (*TreeIsNil((std.bd._Node*)(*(int*)_this)) != 0)
		{
			*(int*)_this = *(int*)TreeRight((std.bd._Node*)(*(int*)_this));
		}
		else if (*TreeIsNil((std.bd._Node*)(*(int*)TreeLeft((std.bd._Node*)(*(int*)_this)))) == 0)
		{
			*(int*)_this = (int)TreeMax((std.bd._Node*)(*(int*)TreeLeft((std.bd._Node*)(*(int*)_this))));
		}
		else
		{
			std.bd._Node* pnode;
			while (true)
			{
				// With no left subtree, climb while the current node is its parent's left child.
				pnode = (std.bd._Node*)(*(int*)TreeParent((std.bd._Node*)(*(int*)_this)));
				if (*TreeIsNil(pnode) != 0 || *(int*)_this != *(int*)TreeLeft(pnode))
				{
					break;
				}
				*(int*)_this = (int)pnode;
			}
			// If the climb reaches the head, that last step is not taken, so the iterator is not
			// moved onto the head.
			if (*TreeIsNil(pnode) == 0)
			{
				*(int*)_this = (int)pnode;
			}
		}
	}

	/// <summary>
	/// Moves by _Off elements, 28 bytes each; negative values move backward.
	/// </summary>
	public static unsafe std.vector.iterator* VectorIteratorAdvance(std.vector.iterator* _this, int _Off)
	{
		*(int*)_this = *(int*)_this + _Off * 28;
		std.vector.iterator* result = _this;
		return result;
	}

	/// <summary>
	/// Byte distance divided by 28 gives elements. Example: 84 bytes apart is 3.
	/// </summary>
	public static unsafe int VectorIteratorDistance(std.vector.const_iterator* _this, std.vector.const_iterator* _Right)
	{
		int result = (*(int*)_this - *(int*)_Right) / 28;
		return result;
	}

	/// <summary>
	/// Equal when CompareString returns 0.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	public static unsafe bool StringEquals(std.b* _Left, std.b* _Right)
	{
		byte result = (byte)((CompareString(_Left, _Right) == 0) ? 1 : 0);
		return result != 0;
	}

	/// <summary>
	/// Byte order through CompareString, as used by KeyLess for the tree.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	public static unsafe bool StringLessThan(std.b* _Left, std.b* _Right)
	{
		byte result = (byte)((CompareString(_Left, _Right) < 0) ? 1 : 0);
		return result != 0;
	}

	/// <summary>
	/// Returns the pointer to the smaller value; on a tie it returns arg1.
	/// </summary>
	public static unsafe int* MinPointer(int* arg1, int* arg2)
	{
		int* result;
		if (*arg2 < *arg1)
		{
			result = arg2;
		}
		else
		{
			result = arg1;
		}
		return result;
	}

	/// <summary>
	/// Negation of StringEquals.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	public static unsafe bool StringNotEquals(std.b* _Left, std.b* _Right)
	{
		byte result = (byte)((!StringEquals(_Left, _Right)) ? 1 : 0);
		return result != 0;
	}

	/// <summary>
	/// Copy-constructs the strings between _First and _Last into raw storage at _Ptr.
	/// </summary>
	public static unsafe CStdString* UninitializedCopy(std.vector* _this, CStdString* _First, CStdString* _Last, CStdString* _Ptr)
	{
		CStdString* result = UninitializedCopy(_First, _Last, _Ptr, (std.stdstring_allocator*)_this);
		return result;
	}

	/// <summary>
	/// Assigns _Val into each already constructed string, 28 bytes apart.
	/// </summary>
	public static unsafe void FillStdStrings(CStdString* _First, CStdString* _Last, CStdString* _Val)
	{
		while (_First != _Last)
		{
			SetStdString(_First, _Val);
			_First = (CStdString*)((nint)_First + 28);
		}
	}

	/// <summary>
	/// Compares all of _this with all of _Right.
	/// </summary>
	public static unsafe int CompareString(std.b* _this, std.b* _Right)
	{
		int result = CompareString(_this, 0u, (uint)(*(int*)((nint)_this + 20)), StringBufferConst(_Right), StringSize(_Right));
		return result;
	}

	/// <summary>
	/// Stores the pointer as the object's only field.
	/// </summary>
	[SpecialName]
	public static unsafe IntPointer* ConstructIntPointer(IntPointer* _this, int* arg)
	{
		*(int*)_this = (int)arg;
		return _this;
	}

	/// <summary>
	/// Returns the stored pointer.
	/// </summary>
	public static unsafe int* IntPointerValue(IntPointer* _this)
	{
		int result = *(int*)_this;
		return (int*)result;
	}

	/// <summary>
	/// Walks both ranges from the end, so a destination overlapping the source to the right is
	/// still read before it is overwritten; returns the new start of the destination.
	/// </summary>
	public static unsafe CStdString* CopyStdStringsBackward(CStdString* _First, CStdString* _Last, CStdString* _Dest, std._Nonscalar_ptr_iterator_tag param3)
	{
		while (_First != _Last)
		{
			_Last = (CStdString*)((nint)_Last - 28);
			_Dest = (CStdString*)((nint)_Dest - 28);
			SetStdString(_Dest, _Last);
		}
		CStdString* result = _Dest;
		return result;
	}

	/// <summary>
	/// Constructs a copy of _Val in the raw storage at _Ptr.
	/// </summary>
	public static unsafe void ConstructStdStringAt(std.stdstring_allocator* _this, CStdString* _Ptr, CStdString* _Val)
	{
		Construct(_Ptr, _Val);
	}

	/// <summary>
	/// Plain char equality.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	public static unsafe bool CharEquals(sbyte* _Left, sbyte* _Right)
	{
		byte result = (byte)((*_Left == *_Right) ? 1 : 0);
		return result != 0;
	}

	/// <summary>
	/// Truncates the int to one char.
	/// </summary>
	public static unsafe sbyte ToChar(int* _Meta)
	{
		sbyte result = (sbyte)(*_Meta);
		return result;
	}

	/// <summary>
	/// Zero-extends through byte, so a char never maps to EndOfFile's -1; sbyte -1 gives 255.
	/// </summary>
	public static unsafe int ToIntType(sbyte* _Ch)
	{
		byte result = (byte)(*_Ch);
		return result;
	}

	/// <summary>
	/// Plain int equality.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	public static unsafe bool IntTypeEquals(int* _Left, int* _Right)
	{
		byte result = (byte)((*_Left == *_Right) ? 1 : 0);
		return result != 0;
	}

	/// <summary>
	/// The end-of-file value is -1.
	/// </summary>
	public static int EndOfFile()
	{
		int result = -1;
		return result;
	}

	/// <summary>
	/// Maps -1 to 0 and returns any other value unchanged.
	/// </summary>
	public static unsafe int NotEndOfFile(int* _Meta)
	{
		int result;
		if (*_Meta != EndOfFile())
		{
			result = *_Meta;
		}
		else
		{
			result = ((EndOfFile() == 0) ? 1 : 0);
		}
		return result;
	}

	/// <summary>
	/// Returns the C runtime locale data; _this is not consulted.
	/// </summary>
	public static unsafe lconv* GetLocaleConv(std._Locinfo* _this)
	{
		lconv* result = localeconv();
		return result;
	}

	/// <summary>
	/// Stores the id value as the object's only field.
	/// </summary>
	[SpecialName]
	public static unsafe std.locale.id* ConstructLocaleId(std.locale.id* _this, uint _Val)
	{
		*(int*)_this = (int)_Val;
		return _this;
	}

	/// <summary>
	/// Stream state bits at offset 8.
	/// </summary>
	public static unsafe int ReadState(std.ios_base* _this)
	{
		int result = *(int*)((nint)_this + 8);
		return result;
	}

	/// <summary>
	/// Good only when no state bit is set.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	public static unsafe bool StreamGood(std.ios_base* _this)
	{
		byte result = (byte)((ReadState(_this) == 0) ? 1 : 0);
		return result != 0;
	}

	/// <summary>
	/// Fail means bit 2 or bit 4 of the state is set, the mask 6.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	public static unsafe bool StreamFail(std.ios_base* _this)
	{
		int num;
		if ((ReadState(_this) & 6) == 0)
		{
			num = 0;
		}
		else
		{
			num = 1;
		}
		byte result = (byte)num;
		return result != 0;
	}

	/// <summary>
	/// Format flags at offset 16.
	/// </summary>
	public static unsafe int StreamFlags(std.ios_base* _this)
	{
		int result = *(int*)((nint)_this + 16);
		return result;
	}

	/// <summary>
	/// Precision at offset 20.
	/// </summary>
	public static unsafe int StreamPrecision(std.ios_base* _this)
	{
		int result = *(int*)((nint)_this + 20);
		return result;
	}

	/// <summary>
	/// Field width at offset 24.
	/// </summary>
	public static unsafe int StreamWidth(std.ios_base* _this)
	{
		int result = *(int*)((nint)_this + 24);
		return result;
	}

	/// <summary>
	/// Sets the width and returns the previous one.
	/// </summary>
	public static unsafe int StreamWidth(std.ios_base* _this, int _Newwidth)
	{
		int result = *(int*)((nint)_this + 24);
		*(int*)((nint)_this + 24) = _Newwidth;
		return result;
	}

	/// <summary>
	/// Copy-constructs the locale stored at offset 36 into _Right, which also bumps its reference.
	/// </summary>
	public static unsafe std.locale* StreamLocale(std.ios_base* _this, std.locale* _Right)
	{
		ConstructLocale(_Right, (std.locale*)(*(int*)((nint)_this + 36)));
		std.locale* result = _Right;
		return result;
	}

	/// <summary>
	/// A new cursor starts with row and column at -1.
	/// </summary>
	[SpecialName]
	public static unsafe TiXmlCursor* ConstructCursor(TiXmlCursor* _this)
	{
		ClearCursor(_this);
		return _this;
	}

	/// <summary>
	/// Column at offset 4 and row at offset 0 are both set to -1.
	/// </summary>
	public static unsafe void ClearCursor(TiXmlCursor* _this)
	{
		*(int*)((nint)_this + 4) = -1;
		*(int*)_this = -1;
	}

	/// <summary>
	/// Each visitor method here returns true for every node kind.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	public static unsafe bool VisitEnter(TiXmlVisitor* _this, TiXmlDocument* doc)
	{
		bool result = true;
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public static unsafe bool VisitExit(TiXmlVisitor* _this, TiXmlDocument* doc)
	{
		bool result = true;
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public static unsafe bool VisitEnter(TiXmlVisitor* _this, TiXmlElement* element, TiXmlAttribute* firstAttribute)
	{
		bool result = true;
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public static unsafe bool VisitExit(TiXmlVisitor* _this, TiXmlElement* element)
	{
		bool result = true;
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public static unsafe bool Visit(TiXmlVisitor* _this, TiXmlDeclaration* declaration)
	{
		bool result = true;
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public static unsafe bool Visit(TiXmlVisitor* _this, TiXmlText* text)
	{
		bool result = true;
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public static unsafe bool Visit(TiXmlVisitor* _this, TiXmlComment* comment)
	{
		bool result = true;
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public static unsafe bool Visit(TiXmlVisitor* _this, TiXmlUnknown* unknown)
	{
		bool result = true;
		return result;
	}

	/// <summary>
	/// Same first child link at offset 24 as FirstChild.
	/// </summary>
	public static unsafe TiXmlNode* FirstChildConst(TiXmlNode* _this)
	{
		int result = *(int*)((nint)_this + 24);
		return (TiXmlNode*)result;
	}

	/// <summary>
	/// Last child link at offset 28.
	/// </summary>
	public static unsafe TiXmlNode* LastChild(TiXmlNode* _this)
	{
		int result = *(int*)((nint)_this + 28);
		return (TiXmlNode*)result;
	}

	/// <summary>
	/// Next sibling link at offset 64; null at the last sibling.
	/// </summary>
	public static unsafe TiXmlNode* NextSibling(TiXmlNode* param0)
	{
		int result = *(int*)((nint)param0 + 64);
		return (TiXmlNode*)result;
	}

	/// <summary>
	/// Same link as NextSibling.
	/// </summary>
	public static unsafe TiXmlNode* NextSiblingConst(TiXmlNode* param0)
	{
		int result = *(int*)((nint)param0 + 64);
		return (TiXmlNode*)result;
	}

	/// <summary>
	/// Next sibling that is an element, through the const form.
	/// </summary>
	public static unsafe TiXmlElement* NextSiblingElement(TiXmlNode* _this)
	{
		TiXmlElement* result = NextSiblingElementConst(_this);
		return result;
	}

	public static unsafe TiXmlElement* NextSiblingElement(TiXmlNode* _this, sbyte* _next)
	{
		TiXmlElement* result = NextSiblingElementConst(_this, _next);
		return result;
	}

	public static unsafe TiXmlElement* FirstChildElement(TiXmlNode* _this, sbyte* _value)
	{
		TiXmlElement* result = FirstChildElementConst(_this, _value);
		return result;
	}

	/// <summary>
	/// Node type code at offset 20.
	/// </summary>
	public static unsafe int NodeType(TiXmlNode* _this)
	{
		int result = *(int*)((nint)_this + 20);
		return result;
	}

	/// <summary>
	/// Finds the owning document through the const form.
	/// </summary>
	public static unsafe TiXmlDocument* GetDocument(TiXmlNode* _this)
	{
		TiXmlDocument* result = GetDocumentConst(_this);
		return result;
	}

	/// <summary>
	/// Attribute name string at offset 20 and value string at offset 48.
	/// </summary>
	public static unsafe sbyte* AttributeName(TiXmlAttribute* _this)
	{
		sbyte* result = StringCStr((std.b*)((nint)_this + 20));
		return result;
	}

	public static unsafe sbyte* AttributeValue(TiXmlAttribute* _this)
	{
		sbyte* result = StringCStr((std.b*)((nint)_this + 48));
		return result;
	}

	/// <summary>
	/// Address of the value string object itself, not its chars.
	/// </summary>
	public static unsafe std.b* AttributeValueString(TiXmlAttribute* _this)
	{
		nint num = (nint)_this + 48;
		return (std.b*)num;
	}

	/// <summary>
	/// Replaces the value with a copy of the char string.
	/// </summary>
	public static unsafe void SetAttributeValue(TiXmlAttribute* _this, sbyte* _value)
	{
		SetString((std.b*)((nint)_this + 48), _value);
	}

	public static unsafe void SetAttributeValue(TiXmlAttribute* _this, std.b* _value)
	{
		SetString((std.b*)((nint)_this + 48), _value);
	}

	/// <summary>
	/// Prints with no target string, the last argument 0.
	/// </summary>
	public static unsafe void PrintAttribute(TiXmlAttribute* _this, _iobuf* cfile, int depth)
	{
		PrintAttribute(_this, cfile, depth, 0);
	}

	/// <summary>
	/// The set keeps a sentinel at its start whose link at offset 80 points back at the set when it
	/// holds no attributes, which returns null here.
	/// </summary>
	public static unsafe TiXmlAttribute* FirstAttribute(TiXmlAttributeSet* _this)
	{
		int result;
		if (*(int*)((nint)_this + 80) == (int)_this)
		{
			result = 0;
		}
		else
		{
			result = *(int*)((nint)_this + 80);
		}
		return (TiXmlAttribute*)result;
	}

	/// <summary>
	/// Same test as FirstAttribute.
	/// </summary>
	public static unsafe TiXmlAttribute* FirstAttributeConst(TiXmlAttributeSet* _this)
	{
		int result;
		if (*(int*)((nint)_this + 80) == (int)_this)
		{
			result = 0;
		}
		else
		{
			result = *(int*)((nint)_this + 80);
		}
		return (TiXmlAttribute*)result;
	}

	/// <summary>
	/// Lookup by name string through the const form.
	/// </summary>
	public static unsafe TiXmlAttribute* FindAttribute(TiXmlAttributeSet* _this, std.b* _name)
	{
		TiXmlAttribute* result = FindAttributeConst(_this, _name);
		return result;
	}

	/// <summary>
	/// Identity conversion for a pointer already typed as an element.
	/// </summary>
	public static unsafe TiXmlElement* ToElement(TiXmlElement* _this)
	{
		TiXmlElement* result = _this;
		return result;
	}

	public static unsafe TiXmlElement* ToElementConst(TiXmlElement* _this)
	{
		TiXmlElement* result = _this;
		return result;
	}

	public static unsafe TiXmlComment* ToComment(TiXmlComment* _this)
	{
		TiXmlComment* result = _this;
		return result;
	}

	public static unsafe TiXmlComment* ToCommentConst(TiXmlComment* _this)
	{
		TiXmlComment* result = _this;
		return result;
	}

	/// <summary>
	/// CDATA flag byte at offset 68 of a text node.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	public static unsafe bool IsCData(TiXmlText* _this)
	{
		byte result = *(byte*)((nint)_this + 68);
		return result != 0;
	}

	public static unsafe TiXmlDeclaration* ToDeclaration(TiXmlDeclaration* _this)
	{
		TiXmlDeclaration* result = _this;
		return result;
	}

	public static unsafe TiXmlDeclaration* ToDeclarationConst(TiXmlDeclaration* _this)
	{
		TiXmlDeclaration* result = _this;
		return result;
	}

	/// <summary>
	/// Error flag byte at offset 68 of a document.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	public static unsafe bool DocumentError(TiXmlDocument* _this)
	{
		byte result = *(byte*)((nint)_this + 68);
		return result != 0;
	}

	/// <summary>
	/// A handle holds one node pointer and may hold null.
	/// </summary>
	[SpecialName]
	public static unsafe TiXmlHandle* ConstructHandle(TiXmlHandle* _this, TiXmlNode* _node)
	{
		*(int*)_this = (int)_node;
		return _this;
	}

	/// <summary>
	/// The printed text accumulates in the string at offset 12.
	/// </summary>
	public static unsafe std.b* PrinterBuffer(TiXmlPrinter* _this)
	{
		nint num = (nint)_this + 12;
		return (std.b*)num;
	}

	/// <summary>
	/// Appends the indent string at offset 40 once per depth level, counted at offset 4; depth 3
	/// appends it three times.
	/// </summary>
	public static unsafe void DoIndent(TiXmlPrinter* _this)
	{
		int num = 0;
		while (num < *(int*)((nint)_this + 4))
		{
			AppendToString((std.b*)((nint)_this + 12), (std.b*)((nint)_this + 40));
			num++;
		}
	}

	/// <summary>
	/// Appends the line break string at offset 68.
	/// </summary>
	public static unsafe void DoLineBreak(TiXmlPrinter* _this)
	{
		AppendToString((std.b*)((nint)_this + 12), (std.b*)((nint)_this + 68));
	}

	/// <summary>
	/// Copies the value string and the int at offset 12; links to other nodes are not copied.
	/// </summary>
	public static unsafe void CopyNodeTo(TiXmlNode* this1, TiXmlNode* target)
	{
		SetNodeValue(target, StringCStr((std.b*)((nint)this1 + 32)));
		*(int*)((nint)target + 12) = *(int*)((nint)this1 + 12);
	}

	/// <summary>
	/// A null previous starts at the first child; otherwise the sibling after previous is returned.
	/// </summary>
	public static unsafe TiXmlNode* IterateChildren(TiXmlNode* _this, TiXmlNode* previous)
	{
		TiXmlNode* result;
		if (previous == null)
		{
			result = FirstChildConst(_this);
		}
		else
		{
			result = NextSibling(previous);
		}
		return result;
	}

	/// <summary>
	/// Same walk, limited to children whose value matches.
	/// </summary>
	public static unsafe TiXmlNode* IterateChildren(TiXmlNode* _this, sbyte* value, TiXmlNode* previous)
	{
		TiXmlNode* result;
		if (previous == null)
		{
			result = FirstChildConst(_this, value);
		}
		else
		{
			result = NextSiblingConst(previous, value);
		}
		return result;
	}

	/// <summary>
	/// The new element must be constructed before CopyElementTo assigns into its strings.
	/// </summary>
	public static unsafe void ConstructElementCopy(TiXmlElement* _this, TiXmlElement* @base)
	{
		ConstructElement(_this);
		CopyElementTo(@base, _this);
	}

	/// <summary>
	/// Also parses the value with atoi into *i when i is not null; a missing attribute stores 0.
	/// Example: "42" gives 42.
	/// </summary>
	public static unsafe sbyte* GetAttribute(TiXmlElement* _this, sbyte* name, int* i)
	{
		sbyte* ptr = GetAttribute(_this, name);
		if (i != null)
		{
			if (ptr != null)
			{
				*i = atoi(ptr);
			}
			else
			{
				*i = 0;
			}
		}
		sbyte* result = ptr;
		return result;
	}

	/// <summary>
	/// Same as the char overload but with string objects for the name and the result.
	/// </summary>
	public static unsafe std.b* GetAttribute(TiXmlElement* _this, std.b* name, int* i)
	{
		std.b* ptr = GetAttribute(_this, name);
		if (i != null)
		{
			if (ptr != null)
			{
				*i = atoi(StringCStr(ptr));
			}
			else
			{
				*i = 0;
			}
		}
		std.b* result = ptr;
		return result;
	}

	/// <summary>
	/// Parses the value with atof into *d when d is not null; a missing attribute stores 0.0.
	/// </summary>
	public static unsafe sbyte* GetAttribute(TiXmlElement* _this, sbyte* name, double* d)
	{
		sbyte* ptr = GetAttribute(_this, name);
		if (d != null)
		{
			if (ptr != null)
			{
				*d = atof(ptr);
			}
			else
			{
				*d = 0.0;
			}
		}
		sbyte* result = ptr;
		return result;
	}

	public static unsafe std.b* GetAttribute(TiXmlElement* _this, std.b* name, double* d)
	{
		std.b* ptr = GetAttribute(_this, name);
		if (d != null)
		{
			if (ptr != null)
			{
				*d = atof(StringCStr(ptr));
			}
			else
			{
				*d = 0.0;
			}
		}
		std.b* result = ptr;
		return result;
	}

	/// <summary>
	/// The attribute set sits at offset 68 of the element. Returns 1 when no attribute has this
	/// name; otherwise returns the result of QueryIntValue.
	/// </summary>
	public static unsafe int QueryIntAttribute(TiXmlElement* _this, sbyte* name, int* _value)
	{
		TiXmlAttribute* attrib = FindAttribute((TiXmlAttributeSet*)((nint)_this + 68), name);
		int result;
		if (attrib == null)
		{
			result = 1;
		}
		else
		{
			result = QueryIntValue(attrib, _value);
		}
		return result;
	}

	/// <summary>
	/// Returns 1 when no attribute has this name, otherwise QueryIntValue's result.
	/// </summary>
	public static unsafe int QueryIntAttribute(TiXmlElement* _this, std.b* name, int* _value)
	{
		TiXmlAttribute* attrib = FindAttributeConst((TiXmlAttributeSet*)((nint)_this + 68), name);
		int result;
		if (attrib == null)
		{
			result = 1;
		}
		else
		{
			result = QueryIntValue(attrib, _value);
		}
		return result;
	}

	/// <summary>
	/// Returns 1 for a missing attribute; otherwise QueryDoubleValue parses the value into *_value.
	/// </summary>
	public static unsafe int QueryDoubleAttribute(TiXmlElement* _this, sbyte* name, double* _value)
	{
		TiXmlAttribute* attrib = FindAttribute((TiXmlAttributeSet*)((nint)_this + 68), name);
		int result;
		if (attrib == null)
		{
			result = 1;
		}
		else
		{
			result = QueryDoubleValue(attrib, _value);
		}
		return result;
	}

	/// <summary>
	/// String-name form of QueryDoubleAttribute.
	/// </summary>
	public static unsafe int QueryDoubleAttribute(TiXmlElement* _this, std.b* name, double* _value)
	{
		TiXmlAttribute* attrib = FindAttributeConst((TiXmlAttributeSet*)((nint)_this + 68), name);
		int result;
		if (attrib == null)
		{
			result = 1;
		}
		else
		{
			result = QueryDoubleValue(attrib, _value);
		}
		return result;
	}

	/// <summary>
	/// The shared stream part sits at offset 76, and both teardown steps operate on that address.
	/// </summary>
	public static unsafe void DestroyStringStream(std.basic_stringstream* _this)
	{
		DestroyBasicStringStream((std.basic_stringstream*)((nint)_this + 76));
		DestroyBasicIos((std.basic_ios*)((nint)_this + 76));
	}

	/// <summary>
	/// The node base is constructed before CopyDocumentTo assigns into it.
	/// </summary>
	public static unsafe void ConstructDocumentCopy(TiXmlDocument* this1, TiXmlDocument* copy)
	{
		ConstructNode((TiXmlNode*)this1);
		CopyDocumentTo(copy, this1);
	}

	/// <summary>
	/// The document's own value string is used as the file name.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	public static unsafe bool LoadFile(TiXmlDocument* _this, int encoding)
	{
		bool result = LoadFile(_this, NodeValue((TiXmlNode*)_this), encoding);
		return result;
	}

	/// <summary>
	/// Saves under the document's own value string.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	public static unsafe bool SaveFile(TiXmlDocument* _this)
	{
		bool result = SaveFile(_this, NodeValue((TiXmlNode*)_this));
		return result;
	}

	/// <summary>
	/// The next link is at offset 80; an attribute whose value and name are both empty is taken as
	/// the set's sentinel and returns null.
	/// </summary>
	public static unsafe TiXmlAttribute* NextAttribute(TiXmlAttribute* _this)
	{
		int result;
		if (StringEmpty((std.b*)(*(int*)((nint)_this + 80) + 48)) && StringEmpty((std.b*)(*(int*)((nint)_this + 80) + 20)))
		{
			result = 0;
		}
		else
		{
			result = *(int*)((nint)_this + 80);
		}
		return (TiXmlAttribute*)result;
	}

	/// <summary>
	/// The previous link is at offset 76, with the same sentinel test as NextAttribute.
	/// </summary>
	public static unsafe TiXmlAttribute* PreviousAttribute(TiXmlAttribute* _this)
	{
		int result;
		if (StringEmpty((std.b*)(*(int*)((nint)_this + 76) + 48)) && StringEmpty((std.b*)(*(int*)((nint)_this + 76) + 20)))
		{
			result = 0;
		}
		else
		{
			result = *(int*)((nint)_this + 76);
		}
		return (TiXmlAttribute*)result;
	}

	/// <summary>
	/// atoi parses the value; text that does not start with a number gives 0.
	/// </summary>
	public static unsafe int AttributeIntValue(TiXmlAttribute* _this)
	{
		int result = atoi(StringCStr((std.b*)((nint)_this + 48)));
		return result;
	}

	/// <summary>
	/// atof parses the value string.
	/// </summary>
	public static unsafe double AttributeDoubleValue(TiXmlAttribute* _this)
	{
		double result = atof(StringCStr((std.b*)((nint)_this + 48)));
		return result;
	}

	/// <summary>
	/// ConstructNode runs first because CopyNodeTo assigns into the target's value string, which must already
	/// be constructed.
	/// </summary>
	public static unsafe void ConstructCommentCopy(TiXmlComment* _this, TiXmlComment* @base)
	{
		ConstructNode((TiXmlNode*)_this, 2);
		CopyCommentTo(@base, _this);
	}

	/// <summary>
	/// Comments carry only what CopyNodeTo copies.
	/// </summary>
	public static unsafe void CopyCommentTo(TiXmlComment* _this, TiXmlComment* target)
	{
		CopyNodeTo((TiXmlNode*)_this, (TiXmlNode*)target);
	}

	/// <summary>
	/// Copies the CDATA flag byte at offset 68 as well.
	/// </summary>
	public static unsafe void CopyTextTo(TiXmlText* _this, TiXmlText* target)
	{
		CopyNodeTo((TiXmlNode*)_this, (TiXmlNode*)target);
		*(byte*)((nint)target + 68) = *(byte*)((nint)_this + 68);
	}

	/// <summary>
	/// ConstructNode and ConstructString run first because CopyNodeTo and SetString assign into the target's strings, which
	/// must already be constructed.
	/// </summary>
	public static unsafe void ConstructDeclarationCopy(TiXmlDeclaration* _this, TiXmlDeclaration* copy)
	{
		ConstructNode((TiXmlNode*)_this, 5);
		ConstructString((std.b*)((nint)_this + 68));
		ConstructString((std.b*)((nint)_this + 96));
		ConstructString((std.b*)((nint)_this + 124));
		CopyDeclarationTo(copy, _this);
	}

	/// <summary>
	/// The three strings at offsets 68, 96 and 124 are copied after the node part;
	/// DeclarationEncoding reads the one at 96.
	/// </summary>
	public static unsafe void CopyDeclarationTo(TiXmlDeclaration* this1, TiXmlDeclaration* target)
	{
		CopyNodeTo((TiXmlNode*)this1, (TiXmlNode*)target);
		SetString((std.b*)((nint)target + 68), (std.b*)((nint)this1 + 68));
		SetString((std.b*)((nint)target + 96), (std.b*)((nint)this1 + 96));
		SetString((std.b*)((nint)target + 124), (std.b*)((nint)this1 + 124));
	}

	/// <summary>
	/// Unknown nodes carry only what CopyNodeTo copies.
	/// </summary>
	public static unsafe void CopyUnknownTo(TiXmlUnknown* _this, TiXmlUnknown* target)
	{
		CopyNodeTo((TiXmlNode*)_this, (TiXmlNode*)target);
	}

	/// <summary>
	/// The set is torn down through the sentinel attribute embedded at its start.
	/// </summary>
	public static unsafe void DestroyAttributeSet(TiXmlAttributeSet* _this)
	{
		DestroyAttribute((TiXmlAttribute*)_this);
	}

	/// <summary>
	/// A null handle or a node without children yields a handle holding null, and later handle
	/// calls on it yield null again.
	/// </summary>
	public static unsafe TiXmlHandle* FirstChildHandle(TiXmlHandle* _this, TiXmlHandle* _ReturnValue)
	{
		if (*(int*)_this != 0)
		{
			TiXmlNode* ptr = FirstChild((TiXmlNode*)(*(int*)_this));
			if (ptr != null)
			{
				ConstructHandle(_ReturnValue, ptr);
				return _ReturnValue;
			}
		}
		ConstructHandle(_ReturnValue, null);
		TiXmlHandle* result = _ReturnValue;
		return result;
	}

	/// <summary>
	/// Same as FirstChildHandle but only children whose value matches.
	/// </summary>
	public static unsafe TiXmlHandle* FirstChildHandle(TiXmlHandle* _this, TiXmlHandle* _ReturnValue, sbyte* value)
	{
		if (*(int*)_this != 0)
		{
			TiXmlNode* ptr = FirstChild((TiXmlNode*)(*(int*)_this), value);
			if (ptr != null)
			{
				ConstructHandle(_ReturnValue, ptr);
				return _ReturnValue;
			}
		}
		ConstructHandle(_ReturnValue, null);
		TiXmlHandle* result = _ReturnValue;
		return result;
	}

	/// <summary>
	/// First child element, or a null handle.
	/// </summary>
	public static unsafe TiXmlHandle* FirstChildElementHandle(TiXmlHandle* _this, TiXmlHandle* _ReturnValue)
	{
		if (*(int*)_this != 0)
		{
			TiXmlElement* ptr = FirstChildElement((TiXmlNode*)(*(int*)_this));
			if (ptr != null)
			{
				ConstructHandle(_ReturnValue, (TiXmlNode*)ptr);
				return _ReturnValue;
			}
		}
		ConstructHandle(_ReturnValue, null);
		TiXmlHandle* result = _ReturnValue;
		return result;
	}

	public static unsafe TiXmlHandle* FirstChildElementHandle(TiXmlHandle* _this, TiXmlHandle* _ReturnValue, sbyte* value)
	{
		if (*(int*)_this != 0)
		{
			TiXmlElement* ptr = FirstChildElement((TiXmlNode*)(*(int*)_this), value);
			if (ptr != null)
			{
				ConstructHandle(_ReturnValue, (TiXmlNode*)ptr);
				return _ReturnValue;
			}
		}
		ConstructHandle(_ReturnValue, null);
		TiXmlHandle* result = _ReturnValue;
		return result;
	}

	/// <summary>
	/// Walks index siblings from the first child: index 2 gives the third child, and index 0 or
	/// less gives the first.
	/// </summary>
	public static unsafe TiXmlHandle* ChildHandle(TiXmlHandle* _this, TiXmlHandle* _ReturnValue, int index)
	{
		if (*(int*)_this != 0)
		{
			TiXmlNode* ptr = FirstChild((TiXmlNode*)(*(int*)_this));
			int num = 0;
			// Fewer children than index plus one ends with a null pointer and so a null handle.
			while (ptr != null && num < index)
			{
				ptr = NextSiblingConst(ptr);
				num++;
			}
			if (ptr != null)
			{
				ConstructHandle(_ReturnValue, ptr);
				return _ReturnValue;
			}
		}
		ConstructHandle(_ReturnValue, null);
		TiXmlHandle* result = _ReturnValue;
		return result;
	}

	/// <summary>
	/// Counts only children whose value matches.
	/// </summary>
	public static unsafe TiXmlHandle* ChildHandle(TiXmlHandle* _this, TiXmlHandle* _ReturnValue, sbyte* value, int index)
	{
		if (*(int*)_this != 0)
		{
			TiXmlNode* ptr = FirstChild((TiXmlNode*)(*(int*)_this), value);
			int num = 0;
			while (ptr != null && num < index)
			{
				ptr = NextSibling(ptr, value);
				num++;
			}
			if (ptr != null)
			{
				ConstructHandle(_ReturnValue, ptr);
				return _ReturnValue;
			}
		}
		ConstructHandle(_ReturnValue, null);
		TiXmlHandle* result = _ReturnValue;
		return result;
	}

	/// <summary>
	/// Counts only element children.
	/// </summary>
	public static unsafe TiXmlHandle* ChildElementHandle(TiXmlHandle* _this, TiXmlHandle* _ReturnValue, int index)
	{
		if (*(int*)_this != 0)
		{
			TiXmlElement* ptr = FirstChildElement((TiXmlNode*)(*(int*)_this));
			int num = 0;
			while (ptr != null && num < index)
			{
				ptr = NextSiblingElement((TiXmlNode*)ptr);
				num++;
			}
			if (ptr != null)
			{
				ConstructHandle(_ReturnValue, (TiXmlNode*)ptr);
				return _ReturnValue;
			}
		}
		ConstructHandle(_ReturnValue, null);
		TiXmlHandle* result = _ReturnValue;
		return result;
	}

	/// <summary>
	/// Counts only element children whose value matches.
	/// </summary>
	public static unsafe TiXmlHandle* ChildElementHandle(TiXmlHandle* _this, TiXmlHandle* _ReturnValue, sbyte* value, int index)
	{
		if (*(int*)_this != 0)
		{
			TiXmlElement* ptr = FirstChildElement((TiXmlNode*)(*(int*)_this), value);
			int num = 0;
			while (ptr != null && num < index)
			{
				ptr = NextSiblingElement((TiXmlNode*)ptr, value);
				num++;
			}
			if (ptr != null)
			{
				ConstructHandle(_ReturnValue, (TiXmlNode*)ptr);
				return _ReturnValue;
			}
		}
		ConstructHandle(_ReturnValue, null);
		TiXmlHandle* result = _ReturnValue;
		return result;
	}

	/// <summary>
	/// The printer handles the document's start and end by returning true without output.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	public static unsafe bool VisitEnter(TiXmlPrinter* _this, TiXmlDocument* doc)
	{
		bool result = true;
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public static unsafe bool VisitExit(TiXmlPrinter* _this, TiXmlDocument* doc)
	{
		bool result = true;
		return result;
	}

	/// <summary>
	/// Appends the whole of _Right.
	/// </summary>
	public static unsafe std.b* AppendToString(std.b* _this, std.b* _Right)
	{
		std.b* result = AppendString(_this, _Right);
		return result;
	}

	/// <summary>
	/// Appends a zero-terminated char string.
	/// </summary>
	public static unsafe std.b* AppendToString(std.b* _this, sbyte* _Ptr)
	{
		std.b* result = AppendString(_this, _Ptr);
		return result;
	}

	/// <summary>
	/// Appends one char.
	/// </summary>
	public static unsafe std.b* AppendToString(std.b* _this, sbyte _Ch)
	{
		std.b* result = AppendString(_this, 1u, _Ch);
		return result;
	}

	/// <summary>
	/// Unchecked address of char _Off for reading.
	/// </summary>
	public static unsafe sbyte* StringAtConst(std.b* _this, uint _Off)
	{
		nint num = (nint)StringBufferConst(_this) + (int)_Off;
		return (sbyte*)num;
	}

	/// <summary>
	/// Same length field at offset 20 as StringSize.
	/// </summary>
	public static unsafe uint StringLength(std.b* _this)
	{
		int result = *(int*)((nint)_this + 20);
		return (uint)result;
	}

	/// <summary>
	/// A zero state changes nothing; otherwise the new bits are added to the current state.
	/// </summary>
	public static unsafe void SetState(std.basic_ios* _this, int _State, [MarshalAs(UnmanagedType.U1)] bool _Except)
	{
		if (_State != 0)
		{
			ClearState(_this, ReadState((std.ios_base*)_this) | _State, _Except);
		}
	}

	/// <summary>
	/// Stream buffer pointer at offset 40.
	/// </summary>
	public static unsafe std.basic_streambuf* StreamBuffer(std.basic_ios* _this)
	{
		int result = *(int*)((nint)_this + 40);
		return (std.basic_streambuf*)result;
	}

	/// <summary>
	/// The base stream buffer cannot write past its buffer, so it reports end of file.
	/// </summary>
	public static unsafe int StreamBufOverflow(std.basic_streambuf* param0, int param1)
	{
		int result = EndOfFile();
		return result;
	}

	public static unsafe int StreamBufPbackfail(std.basic_streambuf* param0, int param1)
	{
		int result = EndOfFile();
		return result;
	}

	/// <summary>
	/// The base stream buffer reports no chars known to be ready.
	/// </summary>
	public static unsafe int StreamBufShowManyC(std.basic_streambuf* param0)
	{
		int result = 0;
		return result;
	}

	public static unsafe int StreamBufUnderflow(std.basic_streambuf* param0)
	{
		int result = EndOfFile();
		return result;
	}

	/// <summary>
	/// The base stream buffer cannot seek, so it returns position -1.
	/// </summary>
	public static unsafe std.fpos* StreamBufSeekOff(std.basic_streambuf* _this, std.fpos* _ReturnValue, int param2, int param3, int param4)
	{
		ConstructStreamPos(_ReturnValue, -1);
		std.fpos* result = _ReturnValue;
		return result;
	}

	public static unsafe std.fpos* StreamBufSeekPos(std.basic_streambuf* _this, std.fpos* _ReturnValue, std.fpos param2, int param3)
	{
		ConstructStreamPos(_ReturnValue, -1);
		std.fpos* result = _ReturnValue;
		return result;
	}

	/// <summary>
	/// The base stream buffer ignores the supplied buffer.
	/// </summary>
	public static unsafe std.basic_streambuf* StreamBufSetBuf(std.basic_streambuf* _this, sbyte* param1, int param2)
	{
		std.basic_streambuf* result = _this;
		return result;
	}

	/// <summary>
	/// Nothing to flush, so success is 0.
	/// </summary>
	public static unsafe int StreamBufSync(std.basic_streambuf* param0)
	{
		int result = 0;
		return result;
	}

	/// <summary>
	/// The base stream buffer keeps no locale state to update.
	/// </summary>
	public static unsafe void StreamBufImbue(std.basic_streambuf* _this, std.locale* param1)
	{
	}

	/// <summary>
	/// The string buffer sits at offset 4 of the string stream.
	/// </summary>
	public static unsafe std.b* StringStreamStr(std.basic_stringstream* _this, std.b* _dummy)
	{
		StringBufStr((std.basic_stringbuf*)((nint)_this + 4), _dummy);
		std.b* result = _dummy;
		return result;
	}

	/// <summary>
	/// Returns EndOfFile when StreamBufGptr gives null, when bit 4 of the mode at offset 64 is set, or when
	/// neither StreamBufPptr nor offset 60 lies past StreamBufGptr. Otherwise offset 60 is first raised to StreamBufPptr if it is
	/// behind, and then becomes the end passed to StreamBufSetg.
	/// </summary>
	public static unsafe int StringBufUnderflow(std.basic_stringbuf* _this)
	{
		int result;
		if (StreamBufGptr((std.basic_streambuf*)_this) == null)
		{
			result = EndOfFile();
		}
		else if ((nuint)StreamBufGptr((std.basic_streambuf*)_this) < (nuint)StreamBufEgptr((std.basic_streambuf*)_this))
		{
			// Returns the char at the read position, zero-extended so it differs from end of file.
			result = ToIntType(StreamBufGptr((std.basic_streambuf*)_this));
		}
		else if ((*(int*)((nint)_this + 64) & 4) != 0 || StreamBufPptr((std.basic_streambuf*)_this) == null || (nuint)StreamBufPptr((std.basic_streambuf*)_this) <= (nuint)StreamBufGptr((std.basic_streambuf*)_this) && !((uint)(*(int*)((nint)_this + 60)) > (nuint)StreamBufGptr((std.basic_streambuf*)_this)))
		{
			result = EndOfFile();
		}
		else
		{
			if (!((uint)(*(int*)((nint)_this + 60)) >= (nuint)StreamBufPptr((std.basic_streambuf*)_this)))
			{
				*(int*)((nint)_this + 60) = (int)StreamBufPptr((std.basic_streambuf*)_this);
			}
			StreamBufSetg((std.basic_streambuf*)_this, StreamBufEback((std.basic_streambuf*)_this), StreamBufGptr((std.basic_streambuf*)_this), (sbyte*)(*(int*)((nint)_this + 60)));
			result = ToIntType(StreamBufGptr((std.basic_streambuf*)_this));
		}
		return result;
	}

	public static unsafe std.fpos* StringBufSeekOff(std.basic_stringbuf* _this, std.fpos* _ReturnValue, int _Off, int _Way, int _Which)
	{
		// The mark at offset 60 is raised to StreamBufPptr first, so seeks can reach data written since it
		// was last updated.
		if (StreamBufPptr((std.basic_streambuf*)_this) != null && !((uint)(*(int*)((nint)_this + 60)) >= (nuint)StreamBufPptr((std.basic_streambuf*)_this)))
		{
			*(int*)((nint)_this + 60) = (int)StreamBufPptr((std.basic_streambuf*)_this);
		}
		if ((_Which & 1) != 0 && StreamBufGptr((std.basic_streambuf*)_this) != null)
		{
			// Mode 2 measures from the mark at offset 60, mode 1 from the read position and mode 0
			// from the buffer start. Example: start 1000, mark 1010, mode 2, _Off -3 gives 7.
			if (_Way == 2)
			{
				_Off += (int)(*(int*)((nint)_this + 60) - (nint)StreamBufEback((std.basic_streambuf*)_this));
			}
			else if (_Way == 1 && (_Which & 2) == 0)
			{
				_Off += (int)((nint)StreamBufGptr((std.basic_streambuf*)_this) - (nint)StreamBufEback((std.basic_streambuf*)_this));
			}
			else if (_Way != 0)
			{
				_Off = -1;
			}
			// Positions from 0 up to the mark are allowed; anything else gives -1 and no pointer
			// moves.
			if (0 <= _Off && !(_Off > *(int*)((nint)_this + 60) - (nint)StreamBufEback((std.basic_streambuf*)_this)))
			{
				StreamBufGbump((std.basic_streambuf*)_this, (int)((nint)StreamBufEback((std.basic_streambuf*)_this) - (nint)StreamBufGptr((std.basic_streambuf*)_this) + _Off));
				// With both bits set, the write position follows the new read position.
				if ((_Which & 2) != 0 && StreamBufPptr((std.basic_streambuf*)_this) != null)
				{
					StreamBufSetp((std.basic_streambuf*)_this, StreamBufPbase((std.basic_streambuf*)_this), StreamBufGptr((std.basic_streambuf*)_this), StreamBufEpptr((std.basic_streambuf*)_this));
				}
			}
			else
			{
				_Off = -1;
			}
		}
		else if ((_Which & 2) != 0 && StreamBufPptr((std.basic_streambuf*)_this) != null)
		{
			// Without a read area, the write position is moved the same way, with mode 1 measured
			// from it.
			if (_Way == 2)
			{
				_Off += (int)(*(int*)((nint)_this + 60) - (nint)StreamBufEback((std.basic_streambuf*)_this));
			}
			else if (_Way == 1)
			{
				_Off += (int)((nint)StreamBufPptr((std.basic_streambuf*)_this) - (nint)StreamBufEback((std.basic_streambuf*)_this));
			}
			else if (_Way != 0)
			{
				_Off = -1;
			}
			if (0 <= _Off && !(_Off > *(int*)((nint)_this + 60) - (nint)StreamBufEback((std.basic_streambuf*)_this)))
			{
				StreamBufPbump((std.basic_streambuf*)_this, (int)((nint)StreamBufEback((std.basic_streambuf*)_this) - (nint)StreamBufPptr((std.basic_streambuf*)_this) + _Off));
			}
			else
			{
				_Off = -1;
			}
		}
		else
		{
			_Off = -1;
		}
		// The returned position holds the new offset or -1 on failure.
		ConstructStreamPos(_ReturnValue, _Off);
		std.fpos* result = _ReturnValue;
		return result;
	}

	/// <summary>
	/// Bit 1 of param1 decides whether the locale's memory is also freed.
	/// </summary>
	public static unsafe void* DeleteLocale(std.locale* _this, uint param1)
	{
		DestroyLocale(_this);
		if ((param1 & 1) != 0)
		{
			delete(_this);
		}
		std.locale* result = _this;
		return (void*)result;
	}

	/// <summary>
	/// The shared stream part is at offset 4 of the input stream.
	/// </summary>
	public static unsafe void DestroyIStream(std.basic_istream* _this)
	{
		DestroyBasicIStream((std.basic_istream*)((nint)_this + 4));
		DestroyBasicIos((std.basic_ios*)((nint)_this + 4));
	}

	/// <summary>
	/// Appends a zero-terminated char string, measured with strlen.
	/// </summary>
	public static unsafe std.b* AppendString(std.b* _this, sbyte* _Ptr)
	{
		std.b* result = AppendString(_this, _Ptr, CharLength(_Ptr));
		return result;
	}

	/// <summary>
	/// A stream with no buffer, offset 40 zero, always gets bit 4 added to the new state.
	/// </summary>
	public static unsafe void ClearState(std.basic_ios* _this, int _State, [MarshalAs(UnmanagedType.U1)] bool _Except)
	{
		int state;
		if (*(int*)((nint)_this + 40) == 0)
		{
			state = (_State | 4);
		}
		else
		{
			state = _State;
		}
		IosBaseClear((std.ios_base*)_this, state, _Except);
	}

	/// <summary>
	/// Fill char at offset 48.
	/// </summary>
	public static unsafe sbyte StreamFill(std.basic_ios* _this)
	{
		sbyte result = *(sbyte*)((nint)_this + 48);
		return result;
	}

	/// <summary>
	/// Locks the mutex at offset 4 of the stream buffer.
	/// </summary>
	public static unsafe void StreamBufLock(std.basic_streambuf* _this)
	{
		LockMutex((std._Mutex*)((nint)_this + 4));
	}

	/// <summary>
	/// Frees the buffer only when bit 1 of the mode at offset 64 marks it as owned, then clears all
	/// pointers, the mark and bit 1.
	/// </summary>
	public static unsafe void StringBufTidy(std.basic_stringbuf* _this)
	{
		if ((*(int*)((nint)_this + 64) & 1) != 0)
		{
			sbyte* pointer;
			if (StreamBufPptr((std.basic_streambuf*)_this) != null)
			{
				pointer = StreamBufEpptr((std.basic_streambuf*)_this);
			}
			else
			{
				pointer = StreamBufEgptr((std.basic_streambuf*)_this);
			}
			// The size runs from the buffer start to the end of the write area, or of the read
			// area when there is none; it must be computed before the areas are cleared below.
			DeallocateChars((std.char_allocator*)((nint)_this + 68), StreamBufEback((std.basic_streambuf*)_this), (uint)(int)((nint)pointer - (nint)StreamBufEback((std.basic_streambuf*)_this)));
		}
		// Clearing the areas after freeing keeps the stream from using freed memory.
		StreamBufSetg((std.basic_streambuf*)_this, null, null, null);
		StreamBufSetp((std.basic_streambuf*)_this, null, null);
		*(int*)((nint)_this + 60) = 0;
		*(int*)((nint)_this + 64) = *(int*)((nint)_this + 64) & -2;
	}

	/// <summary>
	/// Stores the offset at 0 and the values of _Fpz at 8 and _Stinit at 16.
	/// </summary>
	[SpecialName]
	public static unsafe std.fpos* ConstructStreamPos(std.fpos* _this, int _Off)
	{
		*(int*)_this = _Off;
		*(long*)((nint)_this + 8) = _Fpz;
		*(int*)((nint)_this + 16) = _Stinit;
		return _this;
	}

	/// <summary>
	/// Adds the offset field and the 64-bit field at offset 8, truncated to int.
	/// </summary>
	public static unsafe int StreamPosOffset(std.fpos* _this)
	{
		int result = *(int*)_this + (int)(*(long*)((nint)_this + 8));
		return result;
	}

	/// <summary>
	/// The ok flag byte of the sentry is at offset 4.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	public static unsafe bool IStreamSentryOk(std.basic_istream.sentry* _this)
	{
		byte result = *(byte*)((nint)_this + 4);
		return result != 0;
	}

	/// <summary>
	/// The failed flag at offset 0 starts as false; the stream buffer pointer goes at offset 4.
	/// </summary>
	[SpecialName]
	public static unsafe std.istreambuf_iterator* ConstructStreambufIterator(std.istreambuf_iterator* _this, std.basic_streambuf* _Sb)
	{
		*(sbyte*)_this = 0;
		*(int*)((nint)_this + 4) = (int)_Sb;
		return _this;
	}

	/// <summary>
	/// Reads the failed flag byte at offset 0.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	public static unsafe bool StreambufIteratorFailed(std.istreambuf_iterator* _this)
	{
		byte result = *(byte*)_this;
		return result != 0;
	}

	/// <summary>
	/// Tied stream pointer at offset 44.
	/// </summary>
	public static unsafe std.basic_istream* StreamTie(std.basic_ios* _this)
	{
		int result = *(int*)((nint)_this + 44);
		return (std.basic_istream*)result;
	}

	/// <summary>
	/// Sets up the shared stream part: base init, stream buffer, no tied stream and a fill char
	/// from StreamWiden of 32.
	/// </summary>
	public static unsafe void InitStream(std.basic_ios* _this, std.basic_streambuf* _Strbuf, [MarshalAs(UnmanagedType.U1)] bool _Isstd)
	{
		InitIosBase((std.ios_base*)_this);
		*(int*)((nint)_this + 40) = (int)_Strbuf;
		*(int*)((nint)_this + 44) = 0;
		*(sbyte*)((nint)_this + 48) = StreamWiden(_this, 32);
		// A null stream buffer leaves the stream in bit 4 state from the start.
		if (*(int*)((nint)_this + 40) == 0)
		{
			SetState(_this, 4, false);
		}
		// Standard streams are registered; others get the field at offset 4 cleared.
		if (_Isstd)
		{
			AddStandardStream((std.ios_base*)_this);
		}
		else
		{
			*(int*)((nint)_this + 4) = 0;
		}
	}

	/// <summary>
	/// Releases the mutex taken by StreamBufLock.
	/// </summary>
	public static unsafe void StreamBufUnlock(std.basic_streambuf* _this)
	{
		UnlockMutex((std._Mutex*)((nint)_this + 4));
	}

	/// <summary>
	/// Offset 60 marks the end of the written data and offset 64 holds the mode bits. A copy of
	/// _Ptr is made only when _Count is nonzero and bits 2 and 4 are not both set. With bit 4
	/// clear, StreamBufSetg is set over the copy; with bit 2 clear, StreamBufSetp is. Bit 1 then marks the copy as
	/// owned, and StringBufTidy checks that bit before freeing.
	/// </summary>
	public static unsafe void StringBufInit(std.basic_stringbuf* _this, sbyte* _Ptr, uint _Count, int _State)
	{
		*(int*)((nint)_this + 60) = 0;
		*(int*)((nint)_this + 64) = _State;
		if (_Count != 0u && (*(int*)((nint)_this + 64) & 6) != 6)
		{
			sbyte* ptr = AllocateChars((std.char_allocator*)((nint)_this + 68), _Count);
			CopyChars(ptr, _Ptr, _Count);
			*(int*)((nint)_this + 60) = (int)((nint)ptr + (int)_Count);
			if ((*(int*)((nint)_this + 64) & 4) == 0)
			{
				StreamBufSetg((std.basic_streambuf*)_this, ptr, ptr, ptr + (int)_Count);
			}
			if ((*(int*)((nint)_this + 64) & 2) == 0)
			{
				StreamBufSetp((std.basic_streambuf*)_this, ptr, ptr + (int)_Count);
				// With the read area not set, it still gets ptr as its start with a null read
				// position, so StringBufSeekOff can measure write positions from it.
				if (StreamBufGptr((std.basic_streambuf*)_this) == null)
				{
					StreamBufSetg((std.basic_streambuf*)_this, ptr, null, ptr);
				}
			}
			*(int*)((nint)_this + 64) |= 1;
		}
	}

	/// <summary>
	/// Turns open-mode bits into the state bits StringBufInit reads. Example: mode 1 gives 2, so no
	/// write area is set; mode 3 gives 0, so both areas are.
	/// </summary>
	public static unsafe int StringBufMode(std.basic_stringbuf* _this, int _Mode)
	{
		int num = 0;
		if ((_Mode & 1) == 0)
		{
			num |= 4;
		}
		if ((_Mode & 2) == 0)
		{
			num |= 2;
		}
		if ((_Mode & 8) != 0)
		{
			num |= 8;
		}
		int result = num;
		return result;
	}

	/// <summary>
	/// Writes a printf style format into _Fmt: a fixed first char, one char for each of flags 32
	/// and 16, two fixed chars, the optional _Spec char, a conversion char and a zero byte, at most
	/// 8 bytes.
	/// </summary>
	public static unsafe sbyte* MakeFloatFormat(std.num_put* _this, sbyte* _Fmt, sbyte _Spec, int _Flags)
	{
		sbyte* ptr = _Fmt;
		*ptr = 37;
		ptr += 1;
		if ((_Flags & 32) != 0)
		{
			*ptr = 43;
			ptr += 1;
		}
		if ((_Flags & 16) != 0)
		{
			*ptr = 35;
			ptr += 1;
		}
		*ptr = 46;
		ptr += 1;
		*ptr = 42;
		ptr += 1;
		// A zero _Spec adds no length char.
		if (_Spec != 0)
		{
			*ptr = _Spec;
			ptr += 1;
		}
		sbyte b;
		// Only exactly 8192 or exactly 4096 select their own conversion char; both bits or neither
		// select the third.
		int num = _Flags & 12288;
		if (num == 8192)
		{
			b = 102;
		}
		else
		{
			sbyte b2;
			if (num != 4096)
			{
				b2 = 103;
			}
			else
			{
				b2 = 101;
			}
			b = b2;
		}
		*ptr = b;
		ptr += 1;
		*ptr = 0;
		sbyte* result = _Fmt;
		return result;
	}

	/// <summary>
	/// Same pattern for integers: a fixed first char, flag chars for bits 32 and 8, the length part
	/// from _Spec, a conversion char and a zero byte, at most 8 bytes.
	/// </summary>
	public static unsafe sbyte* MakeIntFormat(std.num_put* _this, sbyte* _Fmt, sbyte* _Spec, int _Flags)
	{
		sbyte* ptr = _Fmt;
		*ptr = 37;
		ptr += 1;
		if ((_Flags & 32) != 0)
		{
			*ptr = 43;
			ptr += 1;
		}
		if ((_Flags & 8) != 0)
		{
			*ptr = 35;
			ptr += 1;
		}
		// When the first _Spec char has code 76 it is replaced by three fixed chars; otherwise it
		// is copied as is.
		if (*_Spec != 76)
		{
			*ptr = *_Spec;
			ptr += 1;
		}
		else
		{
			*ptr = 73;
			ptr += 1;
			*ptr = 54;
			ptr += 1;
			*ptr = 52;
			ptr += 1;
		}
		sbyte b;
		// Exactly 1024 and exactly 2048 pick their own chars, the latter two choices set by flag
		// bit 4; any other value uses the second char of _Spec.
		int num = _Flags & 3584;
		if (num == 1024)
		{
			b = 111;
		}
		else
		{
			if (num != 2048)
			{
				b = _Spec[1];
			}
			else
			{
				sbyte b2;
				if ((_Flags & 4) == 0)
				{
					b2 = 120;
				}
				else
				{
					b2 = 88;
				}
				b = b2;
			}
		}
		*ptr = b;
		ptr += 1;
		*ptr = 0;
		sbyte* result = _Fmt;
		return result;
	}

	/// <summary>
	/// Decimal point char at offset 12.
	/// </summary>
	public static unsafe sbyte DecimalPoint(std.numpunct* _this)
	{
		sbyte result = *(sbyte*)((nint)_this + 12);
		return result;
	}

	/// <summary>
	/// Thousands separator char at offset 13.
	/// </summary>
	public static unsafe sbyte ThousandsSeparator(std.numpunct* _this)
	{
		sbyte result = *(sbyte*)((nint)_this + 13);
		return result;
	}

	/// <summary>
	/// Builds a new string in _dummy from the grouping text at offset 8; _dummy must not be
	/// constructed yet.
	/// </summary>
	public static unsafe std.b* NumpunctGrouping(std.numpunct* _this, std.b* _dummy)
	{
		ConstructString(_dummy, (sbyte*)(*(int*)((nint)_this + 8)));
		std.b* result = _dummy;
		return result;
	}

	/// <summary>
	/// New string from the false name at offset 16.
	/// </summary>
	public static unsafe std.b* NumpunctFalseName(std.numpunct* _this, std.b* _dummy)
	{
		ConstructString(_dummy, (sbyte*)(*(int*)((nint)_this + 16)));
		std.b* result = _dummy;
		return result;
	}

	/// <summary>
	/// New string from the true name at offset 20.
	/// </summary>
	public static unsafe std.b* NumpunctTrueName(std.numpunct* _this, std.b* _dummy)
	{
		ConstructString(_dummy, (sbyte*)(*(int*)((nint)_this + 20)));
		std.b* result = _dummy;
		return result;
	}

	/// <summary>
	/// Inserts _Count copies of _Ch at _Off. Example: "abc", offset 1, count 2 and 'x' give
	/// "axxbc".
	/// </summary>
	public static unsafe std.b* InsertString(std.b* _this, uint _Off, uint _Count, sbyte _Ch)
	{
		if ((uint)(*(int*)((nint)_this + 20)) < _Off)
		{
			ThrowOutOfRange((std._String_base*)_this);
		}
		if (4294967295u - (uint)(*(int*)((nint)_this + 20)) <= _Count)
		{
			ThrowLengthError((std._String_base*)_this);
		}
		if (0u < _Count)
		{
			uint num = (uint)(*(int*)((nint)_this + 20)) + _Count;
			if (GrowString(_this, num, false))
			{
				// The tail moves right first while the length still holds its old value, then the
				// gap is filled.
				MoveChars((sbyte*)((nint)StringBuffer(_this) + (int)_Off + (int)_Count), (sbyte*)((nint)StringBuffer(_this) + (int)_Off), (uint)(*(int*)((nint)_this + 20)) - _Off);
				AssignChars((sbyte*)((nint)StringBuffer(_this) + (int)_Off), _Count, _Ch);
				SetStringEnd(_this, num);
			}
		}
		std.b* result = _this;
		return result;
	}

	/// <summary>
	/// The pointer slots at 16, 20, 32, 36, 48 and 52 are aimed at slots inside the same object (8,
	/// 12, 24, 28, 40 and 44). The object must not be copied bytewise after this. StreamBufSetp and StreamBufSetg are
	/// then called with nulls.
	/// </summary>
	public static unsafe void StreamBufInit(std.basic_streambuf* _this)
	{
		*(int*)((nint)_this + 16) = (int)((nint)_this + 8);
		*(int*)((nint)_this + 20) = (int)((nint)_this + 12);
		*(int*)((nint)_this + 32) = (int)((nint)_this + 24);
		*(int*)((nint)_this + 36) = (int)((nint)_this + 28);
		*(int*)((nint)_this + 48) = (int)((nint)_this + 40);
		*(int*)((nint)_this + 52) = (int)((nint)_this + 44);
		StreamBufSetp(_this, null, null);
		StreamBufSetg(_this, null, null, null);
	}

	/// <summary>
	/// Returns the iterator itself; the char is read elsewhere.
	/// </summary>
	public static unsafe std.istreambuf_iterator* StreambufIteratorDereference(std.istreambuf_iterator* _this)
	{
		std.istreambuf_iterator* result = _this;
		return result;
	}

	/// <summary>
	/// Returns the iterator itself without moving it.
	/// </summary>
	public static unsafe std.istreambuf_iterator* StreambufIteratorIncrement(std.istreambuf_iterator* _this)
	{
		std.istreambuf_iterator* result = _this;
		return result;
	}

	/// <summary>
	/// Frees the grouping, false name and true name strings, which MaklocString created with
	/// CrtMalloc.
	/// </summary>
	public static unsafe void DestroyNumpunct(std.numpunct* _this)
	{
		CrtFree((void*)(*(int*)((nint)_this + 8)));
		CrtFree((void*)(*(int*)((nint)_this + 16)));
		CrtFree((void*)(*(int*)((nint)_this + 20)));
	}

	/// <summary>
	/// Returns the byte unchanged.
	/// </summary>
	public static unsafe sbyte MaklocByte(sbyte _Byte, sbyte* param1, _Cvtvec* param2)
	{
		sbyte result = _Byte;
		return result;
	}

	/// <summary>
	/// Copies the string including its zero byte into a new CrtMalloc block owned by the caller;
	/// "abc" takes 4 bytes.
	/// </summary>
	public static unsafe sbyte* MaklocString(sbyte* _Ptr, sbyte* param1, _Cvtvec* param2)
	{
		uint num = strlen(_Ptr) + 1u;
		sbyte* ptr2 = (sbyte*)CrtMalloc(num);
		sbyte* ptr = ptr2;
		while (0u < num)
		{
			*ptr = *_Ptr;
			num -= 1u;
			ptr += 1;
			_Ptr += 1;
		}
		sbyte* result = ptr2;
		return result;
	}

	/// <summary>
	/// Runs the sentry base teardown.
	/// </summary>
	public static unsafe void DestroyOStreamSentry(std.basic_ostream.sentry* _this)
	{
		DestroySentryBase((std.basic_ostream._Sentry_base*)_this);
	}

	/// <summary>
	/// Reads the static condenseWhiteSpace setting.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	public static bool IsWhiteSpaceCondensed()
	{
		bool result = condenseWhiteSpace;
		return result;
	}

	/// <summary>
	/// The byte cast sends negative chars to isspace as 128 to 255.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	public static bool IsWhiteSpace(sbyte c)
	{
		int num;
		// Codes 10 and 13 count as whitespace even where isspace says no.
		if (isspace((byte)c) == 0 && c != 10 && c != 13)
		{
			num = 0;
		}
		else
		{
			num = 1;
		}
		byte result = (byte)num;
		return result != 0;
	}

	/// <summary>
	/// Values of 256 and above are never whitespace; smaller ones, negatives included, go through
	/// the char overload.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	public static bool IsWhiteSpace(int c)
	{
		bool result;
		if (c < 256)
		{
			result = IsWhiteSpace((sbyte)c);
		}
		else
		{
			result = false;
		}
		return result;
	}

	/// <summary>
	/// For encoding 1 only values below 128 are lowered; other encodings pass every value to
	/// tolower.
	/// </summary>
	public static int ToLower(int v, int encoding)
	{
		int result;
		if (encoding == 1)
		{
			if (v < 128)
			{
				result = tolower(v);
			}
			else
			{
				result = v;
			}
		}
		else
		{
			result = tolower(v);
		}
		return result;
	}

	/// <summary>
	/// Address of the name string at offset 20.
	/// </summary>
	public static unsafe std.b* AttributeNameString(TiXmlAttribute* _this)
	{
		nint num = (nint)_this + 20;
		return (std.b*)num;
	}

	/// <summary>
	/// Stores the owning document pointer at offset 16.
	/// </summary>
	public static unsafe void SetAttributeDocument(TiXmlAttribute* _this, TiXmlDocument* doc)
	{
		*(int*)((nint)_this + 16) = (int)doc;
	}

	/// <summary>
	/// Writes the CDATA flag byte at offset 68.
	/// </summary>
	public static unsafe void SetCData(TiXmlText* _this, [MarshalAs(UnmanagedType.U1)] bool _cdata)
	{
		*(bool*)((nint)_this + 68) = _cdata;
	}

	/// <summary>
	/// Encoding string at offset 96 of a declaration.
	/// </summary>
	public static unsafe sbyte* DeclarationEncoding(TiXmlDeclaration* _this)
	{
		sbyte* result = StringCStr((std.b*)((nint)_this + 96));
		return result;
	}

	/// <summary>
	/// Tab size at offset 104 of the document.
	/// </summary>
	public static unsafe int TabSize(TiXmlDocument* _this)
	{
		int result = *(int*)((nint)_this + 104);
		return result;
	}

	/// <summary>
	/// Bytes below 127 use isalpha; every byte from 127 up counts as a letter.
	/// </summary>
	public static int IsAlpha(byte anyByte, int encoding)
	{
		int result;
		if (anyByte < 127)
		{
			result = isalpha(anyByte);
		}
		else
		{
			result = 1;
		}
		return result;
	}

	/// <summary>
	/// Bytes below 127 use isalnum; every byte from 127 up counts as alphanumeric.
	/// </summary>
	public static int IsAlphaNum(byte anyByte, int encoding)
	{
		int result;
		if (anyByte < 127)
		{
			result = isalnum(anyByte);
		}
		else
		{
			result = 1;
		}
		return result;
	}

	/// <summary>
	/// The cursor is at offset 0 of the parsing data.
	/// </summary>
	public static unsafe TiXmlCursor* ParsingCursor(TiXmlParsingData* _this)
	{
		TiXmlParsingData* ptr = _this;
		return (TiXmlCursor*)ptr;
	}

	/// <summary>
	/// The cursor is cleared to -1 and then overwritten with row and col; the start pointer goes at
	/// offset 8 and the tab size at 12.
	/// </summary>
	[SpecialName]
	public static unsafe TiXmlParsingData* ConstructParsingData(TiXmlParsingData* _this, sbyte* start, int _tabsize, int row, int col)
	{
		ConstructCursor((TiXmlCursor*)_this);
		*(int*)((nint)_this + 8) = (int)start;
		*(int*)((nint)_this + 12) = _tabsize;
		*(int*)_this = row;
		*(int*)((nint)_this + 4) = col;
		return _this;
	}

	/// <summary>
	/// Tests whether p begins with endTag. Example: "abcdef" and "abc" give true, "ab" and "abc"
	/// give false; a null or empty p gives false.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	public static unsafe bool StringEqual(sbyte* p, sbyte* endTag, [MarshalAs(UnmanagedType.U1)] bool ignoreCase, int encoding)
	{
		int result;
		if (p == null || *p == 0)
		{
			result = 0;
		}
		else
		{
			sbyte* ptr = p;
			if (ignoreCase)
			{
				while (*ptr != 0 && *endTag != 0 && ToLower((int)(*ptr), encoding) == ToLower((int)(*endTag), encoding))
				{
					ptr += 1;
					endTag += 1;
				}
			}
			else
			{
				while (*ptr != 0 && *endTag != 0 && *ptr == *endTag)
				{
					ptr += 1;
					endTag += 1;
				}
			}
			// Success means all of endTag was consumed; p may go on past it.
			result = (*endTag == 0) ? 1 : 0;
		}
		return result != 0;
	}

	/// <summary>
	/// True when every char of the value string is whitespace, so an empty value counts as blank.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	public static unsafe bool IsBlank(TiXmlText* _this)
	{
		uint num = 0u;
		while (num < StringLength((std.b*)((nint)_this + 32)))
		{
			if (!IsWhiteSpace(*StringAtConst((std.b*)((nint)_this + 32), num)))
			{
				return false;
			}
			num += 1u;
		}
		return true;
	}

	/// <summary>
	/// The ok flag byte of the output sentry is at offset 4.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	public static unsafe bool OStreamSentryOk(std.basic_ostream.sentry* _this)
	{
		byte result = *(byte*)((nint)_this + 4);
		return result != 0;
	}
}
