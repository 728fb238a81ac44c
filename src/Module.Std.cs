using System.Runtime.CompilerServices;

/// <summary>
/// The members of the std::string, CStdString, map, vector and stream code that Module.cs calls,
/// on the 32-bit layouts it reads.
/// </summary>
internal partial class Module
{
	private static unsafe HINSTANCE__** resourceHandle;

	/// <summary>
	/// The zero file position.
	/// </summary>
	public static long _Fpz;

	/// <summary>
	/// The initial conversion state.
	/// </summary>
	public static int _Stinit;

	/// <summary>
	/// Sets the length at offset 20 and writes the zero after the last char.
	/// </summary>
	public static unsafe void SetStringEnd(std.b* _this, uint _Newsize)
	{
		*(int*)((nint)_this + 20) = (int)_Newsize;
		*StringAt(_this, _Newsize) = 0;
	}

	/// <summary>
	/// Moves the chars to a heap buffer for at least _Newsize chars and the zero, keeping the first
	/// _Oldlen. The capacity rounds up to 15 mod 16, or grows by half when that is more, so that
	/// repeated appends do not copy each time.
	/// </summary>
	public static unsafe void ReallocateString(std.b* _this, uint _Newsize, uint _Oldlen)
	{
		uint newCapacity = _Newsize | 15u;
		uint capacity = (uint)(*(int*)((nint)_this + 24));
		if (StringMaxSize(_this) < newCapacity)
		{
			newCapacity = _Newsize;
		}
		else if (newCapacity / 3u < capacity / 2u && capacity <= StringMaxSize(_this) - capacity / 2u)
		{
			newCapacity = capacity + capacity / 2u;
		}
		sbyte* ptr = AllocateChars((std.char_allocator*)_this, newCapacity + 1u);
		if (0u < _Oldlen)
		{
			CopyChars(ptr, StringBuffer(_this), _Oldlen);
		}
		if (16u <= capacity)
		{
			DeallocateChars((std.char_allocator*)_this, StringBuffer(_this), capacity + 1u);
		}
		*(int*)((nint)_this + 4) = (int)ptr;
		*(int*)((nint)_this + 24) = (int)newCapacity;
		SetStringEnd(_this, _Oldlen);
	}

	[SpecialName]
	public static unsafe std.b* ConstructString(std.b* _this)
	{
		*(int*)((nint)_this + 24) = 15;
		SetStringEnd(_this, 0u);
		return _this;
	}

	[SpecialName]
	public static unsafe std.b* ConstructString(std.b* _this, std.b* _Right)
	{
		ConstructString(_this);
		AssignString(_this, _Right);
		return _this;
	}

	[SpecialName]
	public static unsafe std.b* ConstructString(std.b* _this, std.b* _Right, uint _Roff, uint _Count)
	{
		ConstructString(_this);
		AssignString(_this, _Right, _Roff, _Count);
		return _this;
	}

	[SpecialName]
	public static unsafe std.b* ConstructString(std.b* _this, sbyte* _Ptr)
	{
		ConstructString(_this);
		AssignString(_this, _Ptr);
		return _this;
	}

	/// <summary>
	/// A _Ptr inside this string assigns from this string's own chars.
	/// </summary>
	public static unsafe std.b* AssignString(std.b* _this, sbyte* _Ptr, uint _Count)
	{
		if (StringContains(_this, _Ptr))
		{
			return AssignString(_this, _this, (uint)(_Ptr - StringBuffer(_this)), _Count);
		}
		if (GrowString(_this, _Count, false))
		{
			CopyChars(StringBuffer(_this), _Ptr, _Count);
			SetStringEnd(_this, _Count);
		}
		std.b* result = _this;
		return result;
	}

	public static unsafe std.b* AppendString(std.b* _this, sbyte* _Ptr, uint _Count)
	{
		if (StringContains(_this, _Ptr))
		{
			return AppendString(_this, _this, (uint)(_Ptr - StringBuffer(_this)), _Count);
		}
		if (uint.MaxValue - (uint)(*(int*)((nint)_this + 20)) <= _Count)
		{
			ThrowLengthError((std._String_base*)_this);
		}
		uint newLength = (uint)(*(int*)((nint)_this + 20)) + _Count;
		if (0u < _Count && GrowString(_this, newLength, false))
		{
			CopyChars((sbyte*)((nint)StringBuffer(_this) + *(int*)((nint)_this + 20)), _Ptr, _Count);
			SetStringEnd(_this, newLength);
		}
		std.b* result = _this;
		return result;
	}

	public static unsafe std.b* InsertString(std.b* _this, uint _Off, sbyte* _Ptr, uint _Count)
	{
		if (StringContains(_this, _Ptr))
		{
			return InsertString(_this, _Off, _this, (uint)(_Ptr - StringBuffer(_this)), _Count);
		}
		if ((uint)(*(int*)((nint)_this + 20)) < _Off)
		{
			ThrowOutOfRange((std._String_base*)_this);
		}
		if (uint.MaxValue - (uint)(*(int*)((nint)_this + 20)) <= _Count)
		{
			ThrowLengthError((std._String_base*)_this);
		}
		uint newLength = (uint)(*(int*)((nint)_this + 20)) + _Count;
		if (0u < _Count && GrowString(_this, newLength, false))
		{
			MoveChars((sbyte*)((nint)StringBuffer(_this) + (int)_Off + (int)_Count), (sbyte*)((nint)StringBuffer(_this) + (int)_Off), (uint)(*(int*)((nint)_this + 20)) - _Off);
			CopyChars((sbyte*)((nint)StringBuffer(_this) + (int)_Off), _Ptr, _Count);
			SetStringEnd(_this, newLength);
		}
		std.b* result = _this;
		return result;
	}

	/// <summary>
	/// The offset of the first _Ch at or after _Off, or uint.MaxValue.
	/// </summary>
	public static unsafe uint FindString(std.b* _this, sbyte _Ch, uint _Off)
	{
		if (_Off < (uint)(*(int*)((nint)_this + 20)))
		{
			sbyte* ptr = FindChar(StringAt(_this, _Off), (uint)(*(int*)((nint)_this + 20)) - _Off, &_Ch);
			if (ptr != null)
			{
				return (uint)(ptr - StringBuffer(_this));
			}
		}
		return uint.MaxValue;
	}

	/// <summary>
	/// A null pA leaves the string empty.
	/// </summary>
	public static unsafe void ssasn(std.b* sDst, sbyte* pA)
	{
		if (pA == null)
		{
			EraseString(sDst, 0u, uint.MaxValue);
		}
		else
		{
			AssignString(sDst, pA);
		}
	}

	/// <summary>
	/// Compares without regard to case: below, at or above zero.
	/// </summary>
	public static unsafe int ssicmp(sbyte* pA1, sbyte* pA2)
	{
		int c1;
		int c2;
		do
		{
			c1 = tolower((byte)(*(pA1++)));
			c2 = tolower((byte)(*(pA2++)));
		}
		while (c1 != 0 && c1 == c2);
		int result = c1 - c2;
		return result;
	}

	/// <summary>
	/// The one slot that holds the module handle, filled at first use.
	/// </summary>
	public static unsafe HINSTANCE__** SSResourceHandle()
	{
		if (resourceHandle == null)
		{
			resourceHandle = (HINSTANCE__**)@new(4u);
			*(int*)resourceHandle = (int)GetModuleHandleA(null);
		}
		HINSTANCE__** result = resourceHandle;
		return result;
	}

	/// <summary>
	/// A node with null links and clear colour and nil bytes.
	/// </summary>
	public static unsafe std.bd._Node* BuyNode(std._Tree* _this)
	{
		std.bd._Node* ptr = AllocateNode((std.node_allocator*)((nint)_this + 1), 1u);
		*(int*)TreeLeft(ptr) = 0;
		*(int*)TreeParent(ptr) = 0;
		*(int*)TreeRight(ptr) = 0;
		*TreeColor(ptr) = 0;
		*TreeIsNil(ptr) = 0;
		return ptr;
	}

	public static unsafe void TidyTree(std._Tree* _this)
	{
		ClearTree(_this);
		DeallocateNode((std.node_allocator*)((nint)_this + 1), (std.bd._Node*)(*(int*)((nint)_this + 4)), 1u);
		*(int*)((nint)_this + 4) = 0;
	}

	public static unsafe void DestroyPair(std.pair* _this)
	{
		DestroyStdString((CStdString*)_this);
	}

	public static unsafe void ThrowVectorLengthError(std.vector* _this)
	{
		throw new System.OverflowException("vector<T> too long");
	}

	public static unsafe void DestroyStdStringRange(CStdString* _First, CStdString* _Last, std.stdstring_allocator* _Al)
	{
		DestroyStdStringRange(_First, _Last, _Al, default(std._Nonscalar_ptr_iterator_tag));
	}

	public static unsafe void UninitializedFill(CStdString* _First, uint _Count, CStdString* _Val, std.stdstring_allocator* _Al)
	{
		for (; 0u < _Count; _Count--)
		{
			ConstructStdStringAt(_Al, _First, _Val);
			_First = (CStdString*)((nint)_First + 28);
		}
	}

	public static unsafe CStdString* UninitializedCopy(CStdString* _First, CStdString* _Last, CStdString* _Dest, std.stdstring_allocator* _Al)
	{
		for (; _First != _Last; _First = (CStdString*)((nint)_First + 28))
		{
			ConstructStdStringAt(_Al, _Dest, _First);
			_Dest = (CStdString*)((nint)_Dest + 28);
		}
		CStdString* result = _Dest;
		return result;
	}

	public static unsafe void Construct(CStdString* _Ptr, CStdString* _Val)
	{
		ConstructStdString(_Ptr, _Val);
	}

	/// <summary>
	/// eback, gptr and egptr through the get area's pointer slots at 16, 32 and 48.
	/// </summary>
	public static unsafe sbyte* StreamBufEback(std.basic_streambuf* _this)
	{
		int result = *(int*)(*(int*)((nint)_this + 16));
		return (sbyte*)result;
	}

	public static unsafe sbyte* StreamBufGptr(std.basic_streambuf* _this)
	{
		int result = *(int*)(*(int*)((nint)_this + 32));
		return (sbyte*)result;
	}

	public static unsafe sbyte* StreamBufEgptr(std.basic_streambuf* _this)
	{
		int result = *(int*)(*(int*)((nint)_this + 32)) + *(int*)(*(int*)((nint)_this + 48));
		return (sbyte*)result;
	}

	/// <summary>
	/// pbase, pptr and epptr through the put area's pointer slots at 20, 36 and 52.
	/// </summary>
	public static unsafe sbyte* StreamBufPbase(std.basic_streambuf* _this)
	{
		int result = *(int*)(*(int*)((nint)_this + 20));
		return (sbyte*)result;
	}

	public static unsafe sbyte* StreamBufPptr(std.basic_streambuf* _this)
	{
		int result = *(int*)(*(int*)((nint)_this + 36));
		return (sbyte*)result;
	}

	public static unsafe sbyte* StreamBufEpptr(std.basic_streambuf* _this)
	{
		int result = *(int*)(*(int*)((nint)_this + 36)) + *(int*)(*(int*)((nint)_this + 52));
		return (sbyte*)result;
	}

	public static unsafe void StreamBufSetg(std.basic_streambuf* _this, sbyte* _First, sbyte* _Next, sbyte* _Last)
	{
		*(int*)(*(int*)((nint)_this + 16)) = (int)_First;
		*(int*)(*(int*)((nint)_this + 32)) = (int)_Next;
		*(int*)(*(int*)((nint)_this + 48)) = (int)(_Last - _Next);
	}

	public static unsafe void StreamBufSetp(std.basic_streambuf* _this, sbyte* _First, sbyte* _Last)
	{
		StreamBufSetp(_this, _First, _First, _Last);
	}

	public static unsafe void StreamBufSetp(std.basic_streambuf* _this, sbyte* _First, sbyte* _Next, sbyte* _Last)
	{
		*(int*)(*(int*)((nint)_this + 20)) = (int)_First;
		*(int*)(*(int*)((nint)_this + 36)) = (int)_Next;
		*(int*)(*(int*)((nint)_this + 52)) = (int)(_Last - _Next);
	}

	public static unsafe void StreamBufGbump(std.basic_streambuf* _this, int _Off)
	{
		*(int*)(*(int*)((nint)_this + 32)) += _Off;
		*(int*)(*(int*)((nint)_this + 48)) -= _Off;
	}

	public static unsafe void StreamBufPbump(std.basic_streambuf* _this, int _Off)
	{
		*(int*)(*(int*)((nint)_this + 36)) += _Off;
		*(int*)(*(int*)((nint)_this + 52)) -= _Off;
	}

	/// <summary>
	/// The buffer's text: when it writes (mode bit 2 clear), from the put area's start to the
	/// further of the put position and the mark at +60; else the get area; else nothing.
	/// </summary>
	public static unsafe void StringBufStr(std.basic_stringbuf* _this, std.b* _Out)
	{
		ConstructString(_Out);
		std.basic_streambuf* ptr = (std.basic_streambuf*)_this;
		if ((*(int*)((nint)_this + 64) & 2) == 0 && StreamBufPptr(ptr) != null)
		{
			sbyte* end = ((uint)(*(int*)((nint)_this + 60)) < (nuint)StreamBufPptr(ptr)) ? StreamBufPptr(ptr) : (sbyte*)(*(int*)((nint)_this + 60));
			AssignString(_Out, StreamBufPbase(ptr), (uint)(end - StreamBufPbase(ptr)));
		}
		else if ((*(int*)((nint)_this + 64) & 4) == 0 && StreamBufGptr(ptr) != null)
		{
			AssignString(_Out, StreamBufEback(ptr), (uint)(StreamBufEgptr(ptr) - StreamBufEback(ptr)));
		}
	}

	public static unsafe sbyte StreamWiden(std.basic_ios* _this, sbyte _Byte)
	{
		sbyte result = _Byte;
		return result;
	}

	public static unsafe void DestroyBasicIStream(std.basic_istream* _this)
	{
	}

	public static unsafe void DestroyBasicIos(std.basic_ios* _this)
	{
		DestroyIosBase((std.ios_base*)_this);
	}

	public static unsafe void DestroyBasicStringStream(std.basic_stringstream* _this)
	{
	}

	/// <summary>
	/// The ostream at +0 has its basic_ios at +4.
	/// </summary>
	public static unsafe void DestroySentryBase(std.basic_ostream._Sentry_base* _this)
	{
		std.basic_streambuf* ptr = StreamBuffer((std.basic_ios*)(*(int*)_this + 4));
		if (ptr != null)
		{
			StreamBufUnlock(ptr);
		}
	}

	/// <summary>
	/// The reference count of a locale's implementation sits at +4.
	/// </summary>
	public static unsafe void IncrementLocaleReference(int _Impl)
	{
		*(int*)(_Impl + 4) += 1;
	}

	public static unsafe void DestroyLocale(std.locale* _this)
	{
		int impl = *(int*)_this;
		*(int*)(impl + 4) -= 1;
		if (*(int*)(impl + 4) == 0)
		{
			delete((void*)impl);
		}
	}
}
