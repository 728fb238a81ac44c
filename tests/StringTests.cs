/*
 * Checks the string routines of Module against the 28-byte string layout, along with the formatter
 * and a small string-keyed map. Each test builds its values on the @new heap through the Native
 * helpers, calls Module directly, and reads the results back as C# strings or as raw fields at
 * fixed offsets.
 */
using System;
using Xunit;

public unsafe class StringTests
{
	/// <summary>
	/// Reads the capacity field at +24. The tests expect 15 while the chars fit inline and a larger
	/// value once they have moved to the heap.
	/// </summary>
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
		// A count of 4294967295 erases to the end, leaving "01234"; reserving 5 then shrinks the
		// capacity back to the inline 15.
		Module.EraseString(str, 5u, 4294967295u);
		Module.ReserveString(str, 5u);
		Assert.Equal(15, Capacity(str));
		Assert.Equal("01234", Native.Read(str));
	}

	[Fact]
	public void AssignsAppendsAndInsertsFromItsOwnChars()
	{
		std.b* str = Native.Text("abcdef");
		Module.AssignString(str, Module.StringAt(str, 2u), 3u);
		Assert.Equal("cde", Native.Read(str));
		// The append grows the string to the heap while its source is the old inline chars.
		str = Native.Text("0123456789ab");
		Module.AppendString(str, Module.StringAt(str, 4u));
		Assert.Equal("0123456789ab456789ab", Native.Read(str));
		str = Native.Text("abcdef");
		// The two chars taken from offset 3 are "de" as they stood before the insert, giving "a" +
		// "de" + "bcdef".
		Module.InsertString(str, 1u, Module.StringAt(str, 3u), 2u);
		Assert.Equal("adebcdef", Native.Read(str));
	}

	[Fact]
	public void ErasesAndFindsAtTheEnds()
	{
		std.b* str = Native.Text("hello world");
		// An offset equal to the length, 11, is accepted and erases nothing.
		Module.EraseString(str, 11u, 1u);
		Assert.Equal("hello world", Native.Read(str));
		Assert.Equal(9u, Module.FindString(str, Native.C("ld"), 0u, 2u));
		Assert.Equal(11u, Module.FindString(str, Native.C(""), 11u, 0u));
		Assert.Equal(10u, Module.FindString(str, 100, 0u));
		// The char occurs only at offset 0, so a search from 1 returns all ones, the not-found
		// value.
		Assert.Equal(4294967295u, Module.FindString(str, 104, 1u));
		Module.EraseString(str, 0u, 1u);
		// After the first erase the text is "ello world"; the count of 100 is cut to the 6 chars
		// from offset 4, leaving "ello".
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
		CStdString* str = (CStdString*)Native.Text(",a,,b,");
		// Returns how many chars it removed, here the four commas of ",a,,b,".
		Assert.Equal(4, Module.RemoveChar(str, 44));
		Assert.Equal("ab", Native.Read((std.b*)str));
		Assert.Equal(0, Module.RemoveChar(str, 44));
	}

	[Fact]
	public void EqualsWithAndWithoutCase()
	{
		CStdString* str = (CStdString*)Native.Text("Colour");
		// The third argument false compares without regard to case; true compares with it.
		Assert.True(Module.EqualsString(str, Native.C("cOLOUR"), false));
		Assert.False(Module.EqualsString(str, Native.C("cOLOUR"), true));
		Assert.False(Module.EqualsString(str, Native.C("colours"), false));
	}

	[Fact]
	public void AnOffsetPastTheEndOrASizePastTheHeapThrows()
	{
		std.b* str = Native.Text("abc");
		// Checked access rejects offset 3 on a 3-char string, while erase and insert accept
		// offsets up to the length and reject 4.
		Assert.Throws<ArgumentOutOfRangeException>(() => { Module.StringAtChecked(str, 3u); });
		Assert.Throws<ArgumentOutOfRangeException>(() => { Module.EraseString(str, 4u, 1u); });
		Assert.Throws<ArgumentOutOfRangeException>(() => { Module.InsertString(str, 4u, Native.C("x"), 1u); });
		// The size passes any length check but the heap cannot hold it, so @new throws
		// OutOfMemoryException and the string keeps "abc".
		Assert.Throws<OutOfMemoryException>(() => { Module.ResizeString(str, 4294967288u); });
		Assert.Equal("abc", Native.Read(str));
	}

	[Fact]
	public void FormatsWithFlagsWidthAndPrecision()
	{
		// Four 32-bit argument slots, laid out as a 32-bit caller lays them: 10, -42, a string
		// pointer and 255.
		int* args = (int*)Module.@new(32u);
		args[0] = 10;
		args[1] = -42;
		args[2] = (int)Native.C("xyz");
		args[3] = 255;
		sbyte* text = (sbyte*)Module.@new(32u);
		// 10 gives "0A"; -42 becomes "-" plus "42" zero-padded to width 5, "-0042"; the string is
		// cut to 2 chars and space-padded to 4; # puts "0x" before "ff". That is 20 chars in all,
		// which fit in 32.
		Assert.Equal(20, Module.ssnprintf(text, 32u, Native.C("%02X|%05d|%4.2s|%#x|%%"), (sbyte*)args));
		Assert.Equal("0A|-0042|  xy|0xff|%", Module.Chars(text));
	}

	private static std.bd._Node* Node(std._Tree* map, string key)
	{
		// Builds a leaf: the key goes in the node's value, and left (+0) and right (+8) both point
		// at the map's head node.
		std.bd._Node* result = Module.BuyNode(map);
		Module.ConstructString((std.b*)Module.TreeValue(result), Native.Text(key));
		*(int*)result = *(int*)((nint)map + 4);
		*(int*)((nint)result + 8) = *(int*)((nint)map + 4);
		return result;
	}

	[Fact]
	public void AMapWalksInKeyOrderAndIsDestroyed()
	{
		std._Tree* map = (std._Tree*)Module.@new((uint)sizeof(std._Tree));
		Module.TreeInit(map);
		std._Tree.iterator first, end;
		Module.MapBegin(map, &first);
		Module.MapEnd(map, &end);
		Assert.False(Module.MapIteratorNotEqual((std._Tree.const_iterator*)&first, (std._Tree.const_iterator*)&end));
		// "a" at the root with "b" as its right child; turning left makes "b" the root.
		std.bd._Node* a = Node(map, "a");
		std.bd._Node* b = Node(map, "b");
		// The head node keeps the root at +4, the leftmost node at +0 and the rightmost at +8, so
		// begin finds "a" and stepping back from end finds "b".
		int head = *(int*)((nint)map + 4);
		*(int*)((nint)a + 4) = head;
		*(int*)((nint)a + 8) = (int)b;
		*(int*)((nint)b + 4) = (int)a;
		*(int*)head = (int)a;
		*(int*)(head + 4) = (int)a;
		*(int*)(head + 8) = (int)b;
		Module.RotateLeft(map, a);
		Assert.Equal((int)b, *(int*)Module.TreeRoot(map));
		Module.MapBegin(map, &first);
		Assert.Equal("a", Native.Read((std.b*)Module.MapIteratorDereference(&first)));
		Module.MapIteratorIncrement(&first);
		Assert.Equal("b", Native.Read((std.b*)Module.MapIteratorDereference(&first)));
		Module.MapIteratorIncrement(&first);
		Assert.False(Module.MapIteratorNotEqual((std._Tree.const_iterator*)&first, (std._Tree.const_iterator*)&end));
		Module.MapIteratorDecrement(&first);
		Assert.Equal("b", Native.Read((std.b*)Module.MapIteratorDereference(&first)));
		// The lower bound is the first key not less than "aa", which is "b".
		Module.MapLowerBound(map, &first, (CStdString*)Native.Text("aa"));
		Assert.Equal("b", Native.Read((std.b*)Module.MapIteratorDereference(&first)));
		Module.DestroyStringMap((std.map*)map);
	}
}
