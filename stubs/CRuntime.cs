// Stand-in for the C runtime, the C++ runtime and Win32 that the original program was linked
// against: the bodies of the externs that Module.cs calls. The heap hands out memory below
// 0x80000000, because Module.cs stores every address as a 32-bit int; the C-locale character
// and memory functions hand on to libc. Win32 is a host that this machine lacks: this build
// carries no string table, so its resource functions find nothing.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;

internal partial class Module
{
	/// <summary>
	/// The libc functions that do the work of the C runtime here.
	/// </summary>
	private static class Libc
	{
		[DllImport("libc")]
		public static extern IntPtr mmap(IntPtr addr, UIntPtr length, int prot, int flags, int fd, IntPtr offset);

		[DllImport("libc")]
		public static unsafe extern void* memmove(void* dest, void* src, UIntPtr n);

		[DllImport("libc")]
		public static unsafe extern void* memset(void* s, int c, UIntPtr n);

		[DllImport("libc")]
		public static unsafe extern int memcmp(void* s1, void* s2, UIntPtr n);

		[DllImport("libc")]
		public static unsafe extern void* memchr(void* s, int c, UIntPtr n);

		[DllImport("libc")]
		public static unsafe extern UIntPtr strlen(sbyte* s);

		[DllImport("libc")]
		public static extern int isalnum(int c);

		[DllImport("libc")]
		public static extern int isalpha(int c);

		[DllImport("libc")]
		public static extern int isspace(int c);

		[DllImport("libc")]
		public static extern int tolower(int c);

		[DllImport("libc")]
		public static unsafe extern int atoi(sbyte* s);

		[DllImport("libc")]
		public static unsafe extern double atof(sbyte* s);

		[DllImport("libc")]
		public static unsafe extern _iobuf* fopen(sbyte* path, sbyte* mode);

		[DllImport("libc")]
		public static unsafe extern int fputc(int c, _iobuf* stream);

		[DllImport("libc")]
		public static unsafe extern int fclose(_iobuf* stream);
	}

	/// <summary>
	/// The heap's region: mapped at HeapBase on first use, handed out from heapTop upwards. Each
	/// block has an 8-byte header before it: +0 its size, +4 the next free block while it is free.
	/// </summary>
	private const int HeapBase = 0x10000000;

	private const int HeapSize = 0x20000000;

	private static readonly object heapLock = new object();

	private static int heapTop;

	private static int heapFree;

	private static readonly object mutexLock = new object();

	[ThreadStatic]
	private static uint lastError;

	private static readonly int[] standardStreams = new int[8];

	private static unsafe lconv* cLocaleConv;

	private static unsafe HINSTANCE__* moduleHandle;

	/// <summary>
	/// First fit from the free list; a freed block is reused whole by a request that fits in it.
	/// Otherwise the block is cut from the top of the region.
	/// </summary>
	public static unsafe partial void* @new(uint p0)
	{
		ulong size = ((ulong)p0 + 7u) & ~7ul;
		lock (heapLock)
		{
			if (heapTop == 0)
			{
				IntPtr region = Libc.mmap((IntPtr)HeapBase, (UIntPtr)(uint)HeapSize, 3, 0x4022, -1, IntPtr.Zero);
				if (region != (IntPtr)HeapBase)
				{
					throw new OutOfMemoryException("the heap could not be mapped below 2 GiB");
				}
				heapTop = HeapBase;
			}
			int* link = null;
			for (int block = heapFree; block != 0; block = *(int*)(block + 4))
			{
				if (size <= (uint)(*(int*)block))
				{
					if (link == null)
					{
						heapFree = *(int*)(block + 4);
					}
					else
					{
						*link = *(int*)(block + 4);
					}
					return (void*)(block + 8);
				}
				link = (int*)(block + 4);
			}
			if ((uint)(HeapBase + HeapSize - heapTop) < size + 8u)
			{
				throw new OutOfMemoryException();
			}
			int result = heapTop;
			*(int*)result = (int)size;
			heapTop += (int)size + 8;
			return (void*)(result + 8);
		}
	}

	public static unsafe partial void delete(void* p0)
	{
		if (p0 != null)
		{
			lock (heapLock)
			{
				int block = (int)p0 - 8;
				*(int*)(block + 4) = heapFree;
				heapFree = block;
			}
		}
	}

	public static unsafe partial void* CrtMalloc(uint p0)
	{
		return @new(p0);
	}

	public static unsafe partial void CrtFree(void* p0)
	{
		delete(p0);
	}

	public static unsafe partial void free(void* p0)
	{
		delete(p0);
	}

	public static unsafe partial void* memcpy(void* p0, void* p1, uint p2)
	{
		return Libc.memmove(p0, p1, (UIntPtr)p2);
	}

	public static unsafe partial void* memmove(void* p0, void* p1, uint p2)
	{
		return Libc.memmove(p0, p1, (UIntPtr)p2);
	}

	public static unsafe partial void* memset(void* p0, int p1, uint p2)
	{
		return Libc.memset(p0, p1, (UIntPtr)p2);
	}

	public static unsafe partial int memcmp(void* p0, void* p1, uint p2)
	{
		return Libc.memcmp(p0, p1, (UIntPtr)p2);
	}

	public static unsafe partial void* memchr(void* p0, int p1, uint p2)
	{
		return Libc.memchr(p0, p1, (UIntPtr)p2);
	}

	public static unsafe partial uint strlen(sbyte* p0)
	{
		return (uint)Libc.strlen(p0);
	}

	public static partial int isalnum(int p0)
	{
		return Libc.isalnum(p0);
	}

	public static partial int isalpha(int p0)
	{
		return Libc.isalpha(p0);
	}

	public static partial int isspace(int p0)
	{
		return Libc.isspace(p0);
	}

	public static partial int tolower(int p0)
	{
		return Libc.tolower(p0);
	}

	public static unsafe partial int atoi(sbyte* p0)
	{
		return Libc.atoi(p0);
	}

	public static unsafe partial double atof(sbyte* p0)
	{
		return Libc.atof(p0);
	}

	/// <summary>
	/// The C locale's case mapping: only A to Z and a to z change.
	/// </summary>
	public static unsafe partial int _Tolower(int p0, _Ctypevec* p1)
	{
		return (p0 >= 65 && p0 <= 90) ? (p0 + 32) : p0;
	}

	public static unsafe partial int _Toupper(int p0, _Ctypevec* p1)
	{
		return (p0 >= 97 && p0 <= 122) ? (p0 - 32) : p0;
	}

	/// <summary>
	/// The C locale's conventions, made once: ten char pointers (decimal point ".", the others
	/// empty), then eight chars at CHAR_MAX, the strings after them.
	/// </summary>
	public static unsafe partial lconv* localeconv()
	{
		if (cLocaleConv == null)
		{
			lconv* conv = (lconv*)@new(52u);
			sbyte* text = (sbyte*)((nint)conv + 48);
			text[0] = 46;
			text[1] = 0;
			text[2] = 0;
			*(int*)conv = (int)text;
			for (int i = 1; i < 10; i++)
			{
				*(int*)((nint)conv + i * 4) = (int)(text + 2);
			}
			memset((void*)((nint)conv + 40), 127, 8u);
			cLocaleConv = conv;
		}
		return cLocaleConv;
	}

	public static unsafe partial void ThrowOutOfRange(std._String_base* p0)
	{
		throw new ArgumentOutOfRangeException(null, "invalid string position");
	}

	public static unsafe partial void ThrowLengthError(std._String_base* p0)
	{
		throw new OverflowException("string too long");
	}

	/// <summary>
	/// Formats %d %i %u %x %X %c %s and %% from p3, with the flags - + space # 0, a width and a
	/// precision (digits or *) and h or l before the conversion; four bytes an argument as a 32-bit
	/// caller lays them. Returns the chars written, or -1 when p1 is too small for them; the zero
	/// follows when there is room.
	/// </summary>
	public static unsafe partial int _vsnprintf(sbyte* p0, uint p1, sbyte* p2, sbyte* p3)
	{
		List<byte> text = new List<byte>();
		for (sbyte* ptr = p2; *ptr != 0; ptr++)
		{
			if (*ptr != 37)
			{
				text.Add((byte)(*ptr));
				continue;
			}
			string flags = "";
			while (*(++ptr) != 0 && "-+ #0".IndexOf((char)(*ptr)) >= 0)
			{
				flags += (char)(*ptr);
			}
			int width = FormatCount(ref ptr, ref p3);
			if (width < 0)
			{
				flags += "-";
				width = -width;
			}
			int precision = -1;
			if (*ptr == 46)
			{
				ptr++;
				precision = FormatCount(ref ptr, ref p3);
			}
			while (*ptr == 104 || *ptr == 108)
			{
				ptr++;
			}
			char conversion = (char)(byte)(*ptr);
			if (conversion == 0)
			{
				break;
			}
			if ("diuxXcs".IndexOf(conversion) < 0)
			{
				text.Add((byte)conversion);
				continue;
			}
			int arg = *(int*)p3;
			p3 += 4;
			string sign = "";
			string body;
			if (conversion == 'c')
			{
				body = ((char)(byte)arg).ToString();
			}
			else if (conversion == 's')
			{
				body = Chars((sbyte*)arg);
				if (precision >= 0 && precision < body.Length)
				{
					body = body.Substring(0, precision);
				}
			}
			else
			{
				bool signed = conversion == 'd' || conversion == 'i';
				long value = signed ? arg : (uint)arg;
				body = Math.Abs(value).ToString((conversion == 'u' || signed) ? "D" : conversion.ToString(), CultureInfo.InvariantCulture);
				body = (precision == 0 && value == 0) ? "" : body.PadLeft(Math.Max(precision, 0), '0');
				if (signed)
				{
					sign = (value < 0) ? "-" : (flags.IndexOf('+') >= 0) ? "+" : (flags.IndexOf(' ') >= 0) ? " " : "";
				}
				else if (flags.IndexOf('#') >= 0 && conversion != 'u' && value != 0)
				{
					sign = "0" + conversion;
				}
			}
			int pad = width - sign.Length - body.Length;
			if (pad > 0 && flags.IndexOf('-') >= 0)
			{
				body += new string(' ', pad);
			}
			else if (pad > 0 && flags.IndexOf('0') >= 0 && precision < 0 && conversion != 'c' && conversion != 's')
			{
				body = new string('0', pad) + body;
			}
			else if (pad > 0)
			{
				sign = new string(' ', pad) + sign;
			}
			foreach (char c in sign + body)
			{
				text.Add((byte)c);
			}
		}
		int result = (text.Count <= p1) ? text.Count : -1;
		for (int i = 0; i < text.Count && i < p1; i++)
		{
			p0[i] = (sbyte)text[i];
		}
		if (text.Count < p1)
		{
			p0[text.Count] = 0;
		}
		return result;
	}

	/// <summary>
	/// A width or precision: its digits, or the next argument for *.
	/// </summary>
	private static unsafe int FormatCount(ref sbyte* ptr, ref sbyte* args)
	{
		int result = 0;
		if (*ptr == 42)
		{
			ptr++;
			result = *(int*)args;
			args += 4;
			return result;
		}
		for (; *ptr >= 48 && *ptr <= 57; ptr++)
		{
			result = result * 10 + (*ptr - 48);
		}
		return result;
	}

	public static unsafe partial _iobuf* fopen(sbyte* p0, sbyte* p1)
	{
		return Libc.fopen(p0, p1);
	}

	public static unsafe partial int fputc(int p0, _iobuf* p1)
	{
		return Libc.fputc(p0, p1);
	}

	public static unsafe partial int fclose(_iobuf* p0)
	{
		return Libc.fclose(p0);
	}

	/// <summary>
	/// State 0, flags skip-whitespace and decimal, precision 6, width 0, and a locale of its own
	/// at +36, whose implementation holds its reference count at +4.
	/// </summary>
	public static unsafe partial void InitIosBase(std.ios_base* p0)
	{
		memset(p0, 0, 40u);
		*(int*)((nint)p0 + 16) = 513;
		*(int*)((nint)p0 + 20) = 6;
		int impl = (int)@new(8u);
		*(int*)(impl + 4) = 1;
		std.locale* locale = (std.locale*)@new(4u);
		*(int*)locale = impl;
		*(int*)((nint)p0 + 36) = (int)locale;
	}

	public static unsafe partial void DestroyIosBase(std.ios_base* p0)
	{
		DeleteLocale((std.locale*)(*(int*)((nint)p0 + 36)), 1u);
		int slot = *(int*)((nint)p0 + 4);
		if (slot != 0)
		{
			standardStreams[slot] = 0;
		}
	}

	/// <summary>
	/// Keeps the state bits and throws when the new state meets the exception mask at +12.
	/// </summary>
	public static unsafe partial void IosBaseClear(std.ios_base* p0, int p1, bool p2)
	{
		*(int*)((nint)p0 + 8) = p1 & 23;
		if ((*(int*)((nint)p0 + 8) & *(int*)((nint)p0 + 12)) != 0)
		{
			throw new IOException("ios_base state " + (p1 & 23) + " set");
		}
	}

	/// <summary>
	/// Records the stream in the first free entry of the table of standard streams, and that
	/// entry's number in the stream's slot at +4.
	/// </summary>
	public static unsafe partial void AddStandardStream(std.ios_base* p0)
	{
		lock (standardStreams)
		{
			int slot = 1;
			while (standardStreams[slot] != 0)
			{
				slot++;
			}
			standardStreams[slot] = (int)p0;
			*(int*)((nint)p0 + 4) = slot;
		}
	}

	public static unsafe partial void LockMutex(std._Mutex* p0)
	{
		Monitor.Enter(mutexLock);
	}

	public static unsafe partial void UnlockMutex(std._Mutex* p0)
	{
		Monitor.Exit(mutexLock);
	}

	/// <summary>
	/// The program's own module, standing for the image that Win32 would load; any other name is
	/// not found (126).
	/// </summary>
	public static unsafe partial HINSTANCE__* GetModuleHandleA(sbyte* p0)
	{
		if (p0 != null)
		{
			lastError = 126u;
			return null;
		}
		if (moduleHandle == null)
		{
			moduleHandle = (HINSTANCE__*)@new(4u);
		}
		return moduleHandle;
	}

	/// <summary>
	/// No string table is carried: the resource type is not found (1813).
	/// </summary>
	public static unsafe partial HRSRC__* FindResourceA(HINSTANCE__* p0, sbyte* p1, sbyte* p2)
	{
		lastError = 1813u;
		return null;
	}

	public static unsafe partial uint SizeofResource(HINSTANCE__* p0, HRSRC__* p1)
	{
		lastError = 1813u;
		return 0u;
	}

	public static unsafe partial int LoadStringA(HINSTANCE__* p0, uint p1, sbyte* p2, int p3)
	{
		lastError = 1813u;
		return 0;
	}

	public static partial uint GetLastError()
	{
		return lastError;
	}
}
