using System;
using System.Globalization;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;
using System.Xml;

/// <summary>
/// The members of the TinyXML document model that Module.cs calls, with LoadFile's reading (handed
/// to System.Xml) and SaveFile's writing. Node kinds are told apart by the type at +20: 0 document,
/// 1 element, 2 comment, 3 unknown, 4 text, 5 declaration.
/// </summary>
internal partial class Module
{
	private static readonly string[] Entities = { "&amp;", "&lt;", "&gt;", "&quot;", "&apos;" };

	private static readonly string[] DeclarationNames = { "version", "encoding", "standalone" };

	/// <summary>
	/// True: text loses leading and trailing whitespace and each run inside it becomes one space.
	/// </summary>
	public static bool condenseWhiteSpace = true;

	/// <summary>
	/// A node's common part: null links, the type (0, a document, when none is given), an empty value
	/// string at +32.
	/// </summary>
	[SpecialName]
	public static unsafe void ConstructNode(TiXmlNode* _this, int type = 0)
	{
		memset(_this, 0, (uint)sizeof(TiXmlNode));
		*(int*)((nint)_this + 20) = type;
		ConstructString((std.b*)((nint)_this + 32));
	}

	/// <summary>
	/// An empty document: no error, tab size 4.
	/// </summary>
	[SpecialName]
	public static unsafe TiXmlDocument* ConstructDocument(TiXmlDocument* _this)
	{
		ConstructNode((TiXmlNode*)_this);
		*(byte*)((nint)_this + 68) = 0;
		*(int*)((nint)_this + 104) = 4;
		return _this;
	}

	/// <summary>
	/// An empty element: the attribute set at +68 is a sentinel whose links point at itself.
	/// </summary>
	[SpecialName]
	public static unsafe void ConstructElement(TiXmlElement* _this)
	{
		ConstructNode((TiXmlNode*)_this, 1);
		TiXmlAttribute* ptr = (TiXmlAttribute*)((nint)_this + 68);
		memset(ptr, 0, (uint)sizeof(TiXmlAttribute));
		ConstructString(AttributeNameString(ptr));
		ConstructString(AttributeValueString(ptr));
		*(int*)((nint)ptr + 76) = (int)ptr;
		*(int*)((nint)ptr + 80) = (int)ptr;
	}

	/// <summary>
	/// A node of the given kind from @new, constructed but not linked. A document is not made here.
	/// </summary>
	public static unsafe TiXmlNode* NewNode(int type)
	{
		TiXmlNode* ptr = (TiXmlNode*)@new((type == 1 || type == 5) ? (uint)sizeof(TiXmlElement) : (uint)sizeof(TiXmlText));
		if (type == 1)
		{
			ConstructElement((TiXmlElement*)ptr);
			return ptr;
		}
		ConstructNode(ptr, type);
		*(byte*)((nint)ptr + 68) = 0;
		if (type == 5)
		{
			ConstructString((std.b*)((nint)ptr + 68));
			ConstructString((std.b*)((nint)ptr + 96));
			ConstructString((std.b*)((nint)ptr + 124));
		}
		return ptr;
	}

	/// <summary>
	/// Makes node the last child of parent.
	/// </summary>
	public static unsafe void LinkEndChild(TiXmlNode* parent, TiXmlNode* node)
	{
		*(int*)((nint)node + 16) = (int)parent;
		*(int*)((nint)node + 60) = *(int*)((nint)parent + 28);
		*(int*)((nint)node + 64) = 0;
		if (*(int*)((nint)parent + 28) != 0)
		{
			*(int*)(*(int*)((nint)parent + 28) + 64) = (int)node;
		}
		else
		{
			*(int*)((nint)parent + 24) = (int)node;
		}
		*(int*)((nint)parent + 28) = (int)node;
	}

	/// <summary>
	/// A new attribute from @new with an empty name and value, put last in the element's set.
	/// </summary>
	public static unsafe TiXmlAttribute* AddAttribute(TiXmlElement* _this)
	{
		TiXmlAttribute* ptr = (TiXmlAttribute*)@new((uint)sizeof(TiXmlAttribute));
		TiXmlAttribute* set = (TiXmlAttribute*)((nint)_this + 68);
		ConstructString(AttributeNameString(ptr));
		ConstructString(AttributeValueString(ptr));
		SetAttributeDocument(ptr, GetDocument((TiXmlNode*)_this));
		*(int*)((nint)ptr + 76) = *(int*)((nint)set + 76);
		*(int*)((nint)ptr + 80) = (int)set;
		*(int*)(*(int*)((nint)set + 76) + 80) = (int)ptr;
		*(int*)((nint)set + 76) = (int)ptr;
		return ptr;
	}

	/// <summary>
	/// Copies the node, the attributes and copies of the children.
	/// </summary>
	public static unsafe void CopyElementTo(TiXmlElement* from, TiXmlElement* to)
	{
		CopyNodeTo((TiXmlNode*)from, (TiXmlNode*)to);
		for (TiXmlAttribute* ptr = FirstAttribute((TiXmlAttributeSet*)((nint)from + 68)); ptr != null; ptr = NextAttribute(ptr))
		{
			TiXmlAttribute* copy = AddAttribute(to);
			SetString(AttributeNameString(copy), AttributeNameString(ptr));
			SetAttributeValue(copy, AttributeValueString(ptr));
		}
		CopyChildren((TiXmlNode*)from, (TiXmlNode*)to);
	}

	/// <summary>
	/// Copies the node, the error flag, the tab size and copies of the children.
	/// </summary>
	public static unsafe void CopyDocumentTo(TiXmlDocument* from, TiXmlDocument* to)
	{
		CopyNodeTo((TiXmlNode*)from, (TiXmlNode*)to);
		*(byte*)((nint)to + 68) = *(byte*)((nint)from + 68);
		*(int*)((nint)to + 104) = *(int*)((nint)from + 104);
		CopyChildren((TiXmlNode*)from, (TiXmlNode*)to);
	}

	/// <summary>
	/// Links a copy of each child of from, of its own kind, under to.
	/// </summary>
	public static unsafe void CopyChildren(TiXmlNode* from, TiXmlNode* to)
	{
		for (TiXmlNode* ptr = FirstChild(from); ptr != null; ptr = NextSibling(ptr))
		{
			TiXmlNode* copy = NewNode(NodeType(ptr));
			switch (NodeType(ptr))
			{
			case 1:
				LinkEndChild(to, copy);
				CopyElementTo((TiXmlElement*)ptr, (TiXmlElement*)copy);
				continue;
			case 2:
				CopyCommentTo((TiXmlComment*)ptr, (TiXmlComment*)copy);
				break;
			case 3:
				CopyUnknownTo((TiXmlUnknown*)ptr, (TiXmlUnknown*)copy);
				break;
			case 4:
				CopyTextTo((TiXmlText*)ptr, (TiXmlText*)copy);
				break;
			default:
				CopyDeclarationTo((TiXmlDeclaration*)ptr, (TiXmlDeclaration*)copy);
				break;
			}
			LinkEndChild(to, copy);
		}
	}

	public static unsafe void DestroyAttribute(TiXmlAttribute* _this)
	{
		DestroyString(AttributeNameString(_this));
		DestroyString(AttributeValueString(_this));
	}

	public static unsafe TiXmlAttribute* FindAttribute(TiXmlAttributeSet* _this, sbyte* name)
	{
		for (int attribute = *(int*)((nint)_this + 80); attribute != (int)_this; attribute = *(int*)(attribute + 80))
		{
			if (CompareString(AttributeNameString((TiXmlAttribute*)attribute), name) == 0)
			{
				return (TiXmlAttribute*)attribute;
			}
		}
		return null;
	}

	public static unsafe TiXmlAttribute* FindAttributeConst(TiXmlAttributeSet* _this, std.b* name)
	{
		TiXmlAttribute* result = FindAttribute(_this, StringCStr(name));
		return result;
	}

	public static unsafe sbyte* GetAttribute(TiXmlElement* _this, sbyte* name)
	{
		TiXmlAttribute* ptr = FindAttribute((TiXmlAttributeSet*)((nint)_this + 68), name);
		sbyte* result = (ptr != null) ? AttributeValue(ptr) : null;
		return result;
	}

	public static unsafe std.b* GetAttribute(TiXmlElement* _this, std.b* name)
	{
		TiXmlAttribute* ptr = FindAttributeConst((TiXmlAttributeSet*)((nint)_this + 68), name);
		std.b* result = (ptr != null) ? AttributeValueString(ptr) : null;
		return result;
	}

	/// <summary>
	/// 0 with the number stored when the value begins with one, else 2.
	/// </summary>
	public static unsafe int QueryIntValue(TiXmlAttribute* _this, int* ival)
	{
		if (!StartsWithNumber(AttributeValue(_this), false))
		{
			return 2;
		}
		*ival = atoi(AttributeValue(_this));
		return 0;
	}

	public static unsafe int QueryDoubleValue(TiXmlAttribute* _this, double* dval)
	{
		if (!StartsWithNumber(AttributeValue(_this), true))
		{
			return 2;
		}
		*dval = atof(AttributeValue(_this));
		return 0;
	}

	/// <summary>
	/// After whitespace and a sign, a digit, or with fraction a point and a digit.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	public static unsafe bool StartsWithNumber(sbyte* p, [MarshalAs(UnmanagedType.U1)] bool fraction)
	{
		while (IsWhiteSpace(*p))
		{
			p++;
		}
		if (*p == 43 || *p == 45)
		{
			p++;
		}
		if (fraction && *p == 46)
		{
			p++;
		}
		return *p >= 48 && *p <= 57;
	}

	/// <summary>
	/// From node on along its siblings, the first of the given type (any when -1) whose value is
	/// _value (any when null), or null.
	/// </summary>
	public static unsafe TiXmlNode* FindSibling(TiXmlNode* node, int type, sbyte* _value)
	{
		for (; node != null; node = NextSibling(node))
		{
			if ((type < 0 || NodeType(node) == type) && (_value == null || CompareString((std.b*)((nint)node + 32), _value) == 0))
			{
				return node;
			}
		}
		return null;
	}

	public static unsafe TiXmlNode* FirstChildConst(TiXmlNode* _this, sbyte* _value)
	{
		TiXmlNode* result = FindSibling(FirstChild(_this), -1, _value);
		return result;
	}

	public static unsafe TiXmlNode* NextSiblingConst(TiXmlNode* _this, sbyte* _value)
	{
		TiXmlNode* result = FindSibling(NextSibling(_this), -1, _value);
		return result;
	}

	public static unsafe TiXmlElement* FirstChildElementConst(TiXmlNode* _this)
	{
		TiXmlElement* result = (TiXmlElement*)FindSibling(FirstChild(_this), 1, null);
		return result;
	}

	public static unsafe TiXmlElement* FirstChildElementConst(TiXmlNode* _this, sbyte* _value)
	{
		TiXmlElement* result = (TiXmlElement*)FindSibling(FirstChild(_this), 1, _value);
		return result;
	}

	public static unsafe TiXmlElement* NextSiblingElementConst(TiXmlNode* _this)
	{
		TiXmlElement* result = (TiXmlElement*)FindSibling(NextSibling(_this), 1, null);
		return result;
	}

	public static unsafe TiXmlElement* NextSiblingElementConst(TiXmlNode* _this, sbyte* _value)
	{
		TiXmlElement* result = (TiXmlElement*)FindSibling(NextSibling(_this), 1, _value);
		return result;
	}

	public static unsafe TiXmlDocument* GetDocumentConst(TiXmlNode* _this)
	{
		for (; _this != null; _this = (TiXmlNode*)(*(int*)((nint)_this + 16)))
		{
			if (NodeType(_this) == 0)
			{
				return (TiXmlDocument*)_this;
			}
		}
		return null;
	}

	/// <summary>
	/// Assigns text, as UTF-8, to a string.
	/// </summary>
	public static unsafe void SetText(std.b* _this, string text)
	{
		byte[] bytes = Encoding.UTF8.GetBytes(text ?? "");
		fixed (byte* ptr = bytes)
		{
			AssignString(_this, (sbyte*)ptr, (uint)bytes.Length);
		}
	}

	/// <summary>
	/// Keeps the file name as the document's value, for LoadFile and SaveFile without a name. Reads
	/// the file with System.Xml's XmlReader and builds the tree under the document, in place of what
	/// it held. An unreadable file or XML that is not well-formed sets the error flag at +68
	/// and gives false.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	public static unsafe bool LoadFile(TiXmlDocument* _this, sbyte* filename, int encoding)
	{
		SetString((std.b*)((nint)_this + 32), filename);
		*(int*)((nint)_this + 24) = 0;
		*(int*)((nint)_this + 28) = 0;
		*(byte*)((nint)_this + 68) = 0;
		TiXmlNode* parent = (TiXmlNode*)_this;
		XmlReaderSettings settings = new XmlReaderSettings { IgnoreWhitespace = true, DtdProcessing = DtdProcessing.Ignore, CloseInput = true };
		try
		{
			using (XmlReader reader = XmlReader.Create(File.OpenRead(new string(filename)), settings))
			{
				while (reader.Read())
				{
					TiXmlNode* node;
					switch (reader.NodeType)
					{
					case XmlNodeType.Element:
						node = NewNode(1);
						SetText((std.b*)((nint)node + 32), reader.Name);
						LinkEndChild(parent, node);
						if (!reader.IsEmptyElement)
						{
							parent = node;
						}
						while (reader.MoveToNextAttribute())
						{
							TiXmlAttribute* ptr = AddAttribute((TiXmlElement*)node);
							SetText(AttributeNameString(ptr), reader.Name);
							SetText(AttributeValueString(ptr), reader.Value);
						}
						continue;
					case XmlNodeType.EndElement:
						parent = (TiXmlNode*)(*(int*)((nint)parent + 16));
						continue;
					case XmlNodeType.XmlDeclaration:
						node = NewNode(5);
						for (int i = 0; i < 3; i++)
						{
							SetText((std.b*)((nint)node + 68 + i * 28), reader.GetAttribute(DeclarationNames[i]));
						}
						break;
					case XmlNodeType.Text:
						node = NewNode(4);
						SetText((std.b*)((nint)node + 32), IsWhiteSpaceCondensed() ? string.Join(" ", reader.Value.Split(new char[] { ' ', '\t', '\n', '\r', '\v', '\f' }, StringSplitOptions.RemoveEmptyEntries)) : reader.Value);
						break;
					case XmlNodeType.CDATA:
						node = NewNode(4);
						SetCData((TiXmlText*)node, true);
						SetText((std.b*)((nint)node + 32), reader.Value);
						break;
					case XmlNodeType.Comment:
						node = NewNode(2);
						SetText((std.b*)((nint)node + 32), reader.Value);
						break;
					case XmlNodeType.ProcessingInstruction:
						node = NewNode(3);
						SetText((std.b*)((nint)node + 32), "?" + reader.Name + " " + reader.Value + "?");
						break;
					default:
						continue;
					}
					LinkEndChild(parent, node);
				}
			}
		}
		catch (Exception ex) when (ex is IOException || ex is XmlException || ex is UnauthorizedAccessException || ex is ArgumentException)
		{
			*(byte*)((nint)_this + 68) = 1;
			return false;
		}
		return true;
	}

	/// <summary>
	/// Writes text to the file when it is not null, and appends it to str when that is not null.
	/// With encode, &amp;, &lt;, &gt;, " and ' go as entities, and chars below 32 as char references,
	/// which a reader keeps where it would turn a raw line break or tab into a space.
	/// </summary>
	public static unsafe void PutText(_iobuf* file, std.b* str, string text, [MarshalAs(UnmanagedType.U1)] bool encode)
	{
		foreach (char c in text)
		{
			int entity = encode ? "&<>\"'".IndexOf(c) : -1;
			if (entity >= 0)
			{
				PutText(file, str, Entities[entity], false);
			}
			else if (encode && c < ' ')
			{
				PutText(file, str, string.Format(CultureInfo.InvariantCulture, "&#x{0:X2};", (int)c), false);
			}
			else
			{
				if (file != null)
				{
					fputc((byte)c, file);
				}
				if (str != null)
				{
					AppendToString(str, (sbyte)c);
				}
			}
		}
	}

	/// <summary>
	/// A zero-terminated text as PutText takes it, byte for byte.
	/// </summary>
	public static unsafe string Chars(sbyte* p)
	{
		StringBuilder text = new StringBuilder();
		for (; *p != 0; p++)
		{
			text.Append((char)(byte)(*p));
		}
		return text.ToString();
	}

	/// <summary>
	/// name="value", the value with entities, to the file and to the string at address str when
	/// they are not null.
	/// </summary>
	public static unsafe void PrintAttribute(TiXmlAttribute* _this, _iobuf* cfile, int depth, int str)
	{
		PutText(cfile, (std.b*)str, Chars(AttributeName(_this)) + "=\"", false);
		PutText(cfile, (std.b*)str, Chars(AttributeValue(_this)), true);
		PutText(cfile, (std.b*)str, "\"", false);
	}

	/// <summary>
	/// Writes a node and its children, four spaces a level; an element holding only a text stays on
	/// one line, and one with nothing in it closes itself.
	/// </summary>
	public static unsafe void PrintNode(TiXmlNode* node, _iobuf* cfile, int depth)
	{
		string indent = new string(' ', depth * 4);
		string text = Chars(NodeValue(node));
		switch (NodeType(node))
		{
		case 1:
			PutText(cfile, null, indent + "<" + text, false);
			for (TiXmlAttribute* ptr = FirstAttribute((TiXmlAttributeSet*)((nint)node + 68)); ptr != null; ptr = NextAttribute(ptr))
			{
				PutText(cfile, null, " ", false);
				PrintAttribute(ptr, cfile, depth);
			}
			if (FirstChild(node) == null)
			{
				PutText(cfile, null, " />", false);
				break;
			}
			PutText(cfile, null, ">", false);
			if (FirstChild(node) == LastChild(node) && NodeType(FirstChild(node)) == 4)
			{
				PrintNode(FirstChild(node), cfile, 0);
				PutText(cfile, null, "</" + text + ">", false);
				break;
			}
			for (TiXmlNode* child = FirstChild(node); child != null; child = NextSibling(child))
			{
				if (NodeType(child) != 4)
				{
					PutText(cfile, null, "\n", false);
				}
				PrintNode(child, cfile, depth + 1);
			}
			PutText(cfile, null, "\n" + indent + "</" + text + ">", false);
			break;
		case 2:
			PutText(cfile, null, indent + "<!--" + text + "-->", false);
			break;
		case 3:
			PutText(cfile, null, indent + "<" + text + ">", false);
			break;
		case 4:
			PutText(cfile, null, IsCData((TiXmlText*)node) ? ("<![CDATA[" + text + "]]>") : text, !IsCData((TiXmlText*)node));
			break;
		case 5:
			PutText(cfile, null, indent + "<?xml ", false);
			for (int i = 0; i < 3; i++)
			{
				std.b* value = (std.b*)((nint)node + 68 + i * 28);
				if (!StringEmpty(value))
				{
					PutText(cfile, null, DeclarationNames[i] + "=\"" + Chars(StringCStr(value)) + "\" ", false);
				}
			}
			PutText(cfile, null, "?>", false);
			break;
		}
	}

	/// <summary>
	/// Writes the tree to the file, created or replaced, a line for each child of the document.
	/// False when the file can't be written.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	public static unsafe bool SaveFile(TiXmlDocument* _this, sbyte* filename)
	{
		sbyte* mode = stackalloc sbyte[] { 119, 0 };
		_iobuf* file = fopen(filename, mode);
		if (file == null)
		{
			return false;
		}
		for (TiXmlNode* ptr = FirstChild((TiXmlNode*)_this); ptr != null; ptr = NextSibling(ptr))
		{
			PrintNode(ptr, file, 0);
			fputc(10, file);
		}
		return fclose(file) == 0;
	}
}
