using System;
using Xunit;

public unsafe class StringTests
{
	private static int Capacity(std.b* str)
	{
		return *(int*)((nint)str + 24);
	}

	[Fact]
	public void GrowsPastTheInlineCharsAndBack()
	{
		std.b* str = Native.Text("0123456789");
		Assert.Equal(15, Capacity(str));
		Module.AppendString(str, Native.Text("abcdefghij"));
		Assert.Equal("0123456789abcdefghij", Native.Read(str));
		Assert.True(Capacity(str) >= 20);
		Module.EraseString(str, 5u, 4294967295u);
		Module.ReserveString(str, 5u);
		Assert.Equal(15, Capacity(str));
		Assert.Equal("01234", Native.Read(str));
	}

	[Fact]
	public void AssignsAppendsAndInsertsFromItsOwnChars()
	{
		std.b* str = Native.Text("abcdef");
		Module.qt(str, Module.StringAt(str, 2u), 3u);
		Assert.Equal("cde", Native.Read(str));
		// The append grows the string to the heap while its source is the old inline chars.
		str = Native.Text("0123456789ab");
		Module.AppendString(str, Module.StringAt(str, 4u));
		Assert.Equal("0123456789ab456789ab", Native.Read(str));
		str = Native.Text("abcdef");
		Module.sb(str, 1u, Module.StringAt(str, 3u), 2u);
		Assert.Equal("adebcdef", Native.Read(str));
	}

	[Fact]
	public void ErasesAndFindsAtTheEnds()
	{
		std.b* str = Native.Text("hello world");
		Module.EraseString(str, 11u, 1u);
		Assert.Equal("hello world", Native.Read(str));
		Assert.Equal(9u, Module.FindString(str, Native.C("ld"), 0u, 2u));
		Assert.Equal(11u, Module.FindString(str, Native.C(""), 11u, 0u));
		Assert.Equal(10u, Module.td(str, 100, 0u));
		Assert.Equal(4294967295u, Module.td(str, 104, 1u));
		Module.EraseString(str, 0u, 1u);
		Module.EraseString(str, 4u, 100u);
		Assert.Equal("ello", Native.Read(str));
	}

	[Fact]
	public void ComparesAPrefixAsSmaller()
	{
		std.b* ab = Native.Text("ab");
		std.b* abc = Native.Text("abc");
		Assert.True(Module.CompareString(ab, abc) < 0);
		Assert.True(Module.CompareString(abc, ab) > 0);
		Assert.Equal(0, Module.CompareString(abc, Native.C("abc")));
	}

	[Fact]
	public void RemovesEveryCopyOfAChar()
	{
		o* str = (o*)Native.Text(",a,,b,");
		Assert.Equal(4, Module.RemoveChar(str, 44));
		Assert.Equal("ab", Native.Read((std.b*)str));
		Assert.Equal(0, Module.RemoveChar(str, 44));
	}

	[Fact]
	public void EqualsWithAndWithoutCase()
	{
		o* str = (o*)Native.Text("Colour");
		Assert.True(Module.EqualsString(str, Native.C("cOLOUR"), false));
		Assert.False(Module.EqualsString(str, Native.C("cOLOUR"), true));
		Assert.False(Module.EqualsString(str, Native.C("colours"), false));
	}

	[Fact]
	public void AnOffsetPastTheEndThrows()
	{
		std.b* str = Native.Text("abc");
		Assert.Throws<ArgumentOutOfRangeException>(() => { Module.StringAtChecked(str, 3u); });
		Assert.Throws<ArgumentOutOfRangeException>(() => { Module.EraseString(str, 4u, 1u); });
		Assert.Throws<ArgumentOutOfRangeException>(() => { Module.sb(str, 4u, Native.C("x"), 1u); });
		Assert.Equal("abc", Native.Read(str));
	}
}
