/*
 * Calls the native XML document functions through raw pointers. Documents are allocated with
 * Module.@new and built in place, then loaded, queried, edited, saved and loaded again, to check
 * what a round trip keeps and how failures are reported. Strings go in as native text and come
 * back through Module.Chars.
 */
using System.IO;
using Xunit;

public unsafe class XmlTests
{
	/// <summary>
	/// Allocates exactly sizeof(TiXmlDocument) bytes, runs the constructor on them and returns the
	/// constructed document.
	/// </summary>
	private static TiXmlDocument* NewDocument()
	{
		return Module.ConstructDocument((TiXmlDocument*)Module.@new((uint)sizeof(TiXmlDocument)));
	}

	[Fact]
	public void LoadsQueriesChangesSavesAndLoadsAgain()
	{
		Native.TempFolder();
		File.WriteAllText("colour.xml", "<?xml version=\"1.0\" ?>\n<Colour R=\"12\" G=\"oops\" />\n");
		std.b* name = Native.Text("colour.xml");
		TiXmlDocument* document = NewDocument();
		Assert.True(Module.LoadFile(document, name, 0));
		TiXmlElement* root = Module.RootElement(document);
		int value = -1;
		// The query returns 0 when the value parses. It returns 2 when the attribute is not a
		// number, as with G, and 1 when the attribute is missing, as with B. On 2 and 1 the output
		// stays at 12.
		Assert.Equal(0, Module.QueryIntAttribute(root, Native.Text("R"), &value));
		Assert.Equal(12, value);
		Assert.Equal(2, Module.QueryIntAttribute(root, Native.Text("G"), &value));
		Assert.Equal(1, Module.QueryIntAttribute(root, Native.Text("B"), &value));
		Assert.Equal(12, value);
		// Changes R in place on the loaded root, so the save below alters only that attribute and
		// G keeps its unparsable text.
		Module.SetAttributeValue(Module.FindAttribute((TiXmlAttributeSet*)((nint)root + 68), Native.Text("R")), Native.Text("200"));
		// LoadFile keeps the name, so SaveFile without one writes the same file.
		Assert.True(Module.SaveFile(document));
		Assert.Equal("<?xml version=\"1.0\" ?>\n<Colour R=\"200\" G=\"oops\" />\n", File.ReadAllText("colour.xml"));
		document = NewDocument();
		Assert.True(Module.LoadFile(document, name, 0));
		Assert.Equal(0, Module.QueryIntAttribute(Module.RootElement(document), Native.Text("R"), &value));
		Assert.Equal(200, value);
	}

	[Fact]
	public void AMissingOrMalformedFileSetsTheError()
	{
		Native.TempFolder();
		TiXmlDocument* document = NewDocument();
		// A missing file and an unclosed b element both fail the load and set the document's error
		// flag.
		Assert.False(Module.LoadFile(document, Native.Text("missing.xml"), 0));
		Assert.True(Module.DocumentError(document));
		File.WriteAllText("bad.xml", "<a><b></a>");
		document = NewDocument();
		Assert.False(Module.LoadFile(document, Native.Text("bad.xml"), 0));
		Assert.True(Module.DocumentError(document));
		Assert.False(Module.SaveFile(document, Native.Text("no/such/folder.xml")));
	}

	[Fact]
	public void EntitiesACommentAndTheDeclarationSurviveASaveAndALoad()
	{
		Native.TempFolder();
		File.WriteAllText("in.xml", "<?xml version=\"1.0\" encoding=\"UTF-8\"?><!-- kept --><Root A=\"&lt;&amp;&quot;&apos;&gt;\" B=\"a&#10;b&#9;c\">\n<Item>  x &amp;\n  y </Item><Empty/></Root>");
		TiXmlDocument* document = NewDocument();
		Assert.True(Module.LoadFile(document, Native.Text("in.xml"), 0));
		Assert.True(Module.SaveFile(document, Native.Text("out.xml")));
		// Saving normalises the input: a space before ?>, the comment on its own line, special
		// characters escaped again, newline and tab in attributes as hex references, element text
		// trimmed with inner whitespace runs cut to one space, children indented four spaces, and
		// empty elements written as <Empty />.
		Assert.Equal("<?xml version=\"1.0\" encoding=\"UTF-8\" ?>\n<!-- kept -->\n<Root A=\"&lt;&amp;&quot;&apos;&gt;\" B=\"a&#x0A;b&#x09;c\">\n    <Item>x &amp; y</Item>\n    <Empty />\n</Root>\n", File.ReadAllText("out.xml"));
		document = NewDocument();
		Assert.True(Module.LoadFile(document, Native.Text("out.xml"), 0));
		TiXmlNode* declaration = Module.FirstChild((TiXmlNode*)document);
		Assert.Equal(5, Module.NodeType(declaration));
		Assert.Equal("UTF-8", Module.Chars(Module.DeclarationEncoding((TiXmlDeclaration*)declaration)));
		TiXmlNode* comment = Module.NextSibling(declaration);
		Assert.Equal(2, Module.NodeType(comment));
		Assert.Equal(" kept ", Module.Chars(Module.NodeValue(comment)));
		// Copies keep their kind, and the declaration's strings are built before they are assigned.
		TiXmlNode* copy = (TiXmlNode*)Module.memset(Module.@new((uint)sizeof(TiXmlDeclaration)), 255, (uint)sizeof(TiXmlDeclaration));
		Module.ConstructDeclarationCopy((TiXmlDeclaration*)copy, (TiXmlDeclaration*)declaration);
		Assert.Equal(5, Module.NodeType(copy));
		Assert.Equal("UTF-8", Module.Chars(Module.DeclarationEncoding((TiXmlDeclaration*)copy)));
		copy = (TiXmlNode*)Module.@new(72u);
		Module.ConstructCommentCopy((TiXmlComment*)copy, (TiXmlComment*)comment);
		Assert.Equal(2, Module.NodeType(copy));
		TiXmlElement* root = Module.RootElement(document);
		// The reloaded values come back as the decoded characters, so the escaping written above
		// reverses exactly.
		Assert.Equal("<&\"'>", Module.Chars(Module.GetAttribute(root, Native.C("A"))));
		Assert.Equal("a\nb\tc", Module.Chars(Module.GetAttribute(root, Native.C("B"))));
		Assert.Equal("x & y", Module.Chars(Module.NodeValue(Module.FirstChild((TiXmlNode*)Module.FirstChildElement((TiXmlNode*)root, Native.C("Item"))))));
	}
}
