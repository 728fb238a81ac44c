using System.Runtime.InteropServices;

// The program's native types, opaque value types sized as Module.cs reads them on the 32-bit
// layouts (shared/NOTES.md). A type whose fields nothing reads takes one byte.

namespace std
{
	/// <summary>
	/// basic_string&lt;char&gt;: +4 inline chars or heap pointer, +20 length, +24 capacity.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 28)]
	internal struct b
	{
	}

	/// <summary>
	/// allocator&lt;char&gt;.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct char_allocator
	{
	}

	/// <summary>
	/// _String_val&lt;char&gt;: the allocator, before the string's fields.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 4)]
	internal struct _String_val
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct _String_base
	{
	}

	/// <summary>
	/// The exception's 12 bytes, then the message string at +12.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 40)]
	internal struct logic_error
	{
	}

	/// <summary>
	/// +0 the implementation pointer.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 4)]
	internal struct locale
	{
		[StructLayout(LayoutKind.Sequential, Size = 8)]
		internal struct facet
		{
		}

		[StructLayout(LayoutKind.Sequential, Size = 4)]
		internal struct id
		{
		}
	}

	[StructLayout(LayoutKind.Sequential, Size = 4)]
	internal struct _Lockit
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct _Locinfo
	{
	}

	/// <summary>
	/// +4 standard-stream slot, +8 state, +12 exception mask, +16 flags, +20 precision, +24 width,
	/// +36 locale pointer.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 40)]
	internal struct ios_base
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 4)]
	internal struct _Mutex
	{
	}

	/// <summary>
	/// _Tree, the base of map&lt;CStdString, ...&gt;: +4 head node, +8 count.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 12)]
	internal struct _Tree
	{
		[StructLayout(LayoutKind.Sequential, Size = 4)]
		internal struct iterator
		{
		}

		[StructLayout(LayoutKind.Sequential, Size = 4)]
		internal struct const_iterator
		{
		}
	}

	/// <summary>
	/// vector&lt;CStdString&gt;: +4 first, +8 last, +12 end.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	internal struct vector
	{
		[StructLayout(LayoutKind.Sequential, Size = 4)]
		internal struct iterator
		{
		}

		[StructLayout(LayoutKind.Sequential, Size = 4)]
		internal struct const_iterator
		{
		}
	}

	/// <summary>
	/// map&lt;CStdString, ...&gt;, laid out as its _Tree.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 12)]
	internal struct map
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct pair_allocator
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct less
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct stdstring_allocator
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 4)]
	internal struct _Vector_val
	{
	}

	/// <summary>
	/// _Tree_val: the traits and allocators before the map's head node at +4.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 4)]
	internal struct bd
	{
		/// <summary>
		/// +0 left, +4 parent, +8 right, +12 value, +132 colour, +133 nil flag.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Size = 136)]
		internal struct _Node
		{
		}
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct node_allocator
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct node_pointer_allocator
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct _Tmap_traits
	{
	}

	/// <summary>
	/// A map's stored pair, the key string first.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 120)]
	internal struct pair
	{
	}

	/// <summary>
	/// ctype&lt;char&gt;: +8 the _Ctypevec, whose table sits at +16 and its delete flag at +20.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 24)]
	internal struct g
	{
	}

	/// <summary>
	/// fpos: +0 offset, +8 file position, +16 conversion state.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 24)]
	internal struct fpos
	{
	}

	/// <summary>
	/// basic_ios: ios_base, then +40 stream buffer, +44 tie, +48 fill char.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 52)]
	internal struct basic_ios
	{
	}

	/// <summary>
	/// basic_streambuf: +4 mutex, the pointer slots from +8 to +52, +56 locale.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 60)]
	internal struct basic_streambuf
	{
	}

	/// <summary>
	/// basic_stringstream: +4 its stringbuf, +76 its basic_ios.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 128)]
	internal struct basic_stringstream
	{
	}

	/// <summary>
	/// basic_stringbuf: the streambuf, then +60 written-data mark, +64 mode bits, +68 allocator.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 72)]
	internal struct basic_stringbuf
	{
	}

	/// <summary>
	/// basic_istream: its basic_ios at +4.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 56)]
	internal struct basic_istream
	{
		/// <summary>
		/// +4 the ok flag.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Size = 8)]
		internal struct sentry
		{
		}
	}

	/// <summary>
	/// basic_ostream: its basic_ios at +4.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 56)]
	internal struct basic_ostream
	{
		/// <summary>
		/// +4 the ok flag.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Size = 8)]
		internal struct sentry
		{
		}

		/// <summary>
		/// +0 the ostream.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Size = 4)]
		internal struct _Sentry_base
		{
		}
	}

	/// <summary>
	/// istreambuf_iterator: +0 failed flag, +4 stream buffer.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 8)]
	internal struct istreambuf_iterator
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 8)]
	internal struct num_put
	{
	}

	/// <summary>
	/// numpunct&lt;char&gt;: +8 grouping, +12 decimal point, +13 thousands separator, +16 false
	/// name, +20 true name.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 24)]
	internal struct numpunct
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct _Nonscalar_ptr_iterator_tag
	{
	}
}

/// <summary>
/// CStdString, laid out as std::string.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 28)]
internal struct CStdString
{
}

/// <summary>
/// +0 an int pointer.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal struct IntPointer
{
}

/// <summary>
/// +4 row, +8 column, +12 user data, +16 parent, +20 type, +24 first child, +28 last child, +32
/// value, +60 previous sibling, +64 next sibling.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 68)]
internal struct TiXmlNode
{
}

/// <summary>
/// A node, then its attribute set at +68.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 152)]
internal struct TiXmlElement
{
}

/// <summary>
/// A node, then +68 error flag, +104 tab size.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 108)]
internal struct TiXmlDocument
{
}

/// <summary>
/// +16 document, +20 name, +48 value, +76 previous, +80 next.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 84)]
internal struct TiXmlAttribute
{
}

/// <summary>
/// The sentinel attribute that begins and ends the ring.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 84)]
internal struct TiXmlAttributeSet
{
}

/// <summary>
/// A node, then +68 the CDATA flag.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 72)]
internal struct TiXmlText
{
}

[StructLayout(LayoutKind.Sequential, Size = 68)]
internal struct TiXmlComment
{
}

[StructLayout(LayoutKind.Sequential, Size = 68)]
internal struct TiXmlUnknown
{
}

/// <summary>
/// A node, then +68 version, +96 encoding, +124 standalone.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 152)]
internal struct TiXmlDeclaration
{
}

/// <summary>
/// +0 the node.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal struct TiXmlHandle
{
}

[StructLayout(LayoutKind.Sequential, Size = 4)]
internal struct TiXmlVisitor
{
}

/// <summary>
/// +4 depth, +12 buffer, +40 indent, +68 line break.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 96)]
internal struct TiXmlPrinter
{
}

/// <summary>
/// +0 row, +4 column.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct TiXmlCursor
{
}

/// <summary>
/// +0 the cursor, +8 start, +12 tab size.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct TiXmlParsingData
{
}

[StructLayout(LayoutKind.Sequential, Size = 4)]
internal struct HINSTANCE__
{
}

[StructLayout(LayoutKind.Sequential, Size = 4)]
internal struct HRSRC__
{
}

[StructLayout(LayoutKind.Sequential, Size = 32)]
internal struct _iobuf
{
}

/// <summary>
/// Ten char pointers, decimal point first, then eight chars.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 48)]
internal struct lconv
{
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct _Ctypevec
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct _Cvtvec
{
}

[StructLayout(LayoutKind.Sequential, Size = 12)]
internal struct exception
{
}

[StructLayout(LayoutKind.Sequential, Size = 12)]
internal struct bad_cast
{
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct _s__ThrowInfo
{
}
