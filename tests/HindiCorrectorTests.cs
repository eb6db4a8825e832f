/*
 * Checks through Lua that HindiCorrector moves the vowel sign ि ahead of the consonant cluster it
 * follows and leaves other text alone. It also checks that substitution lists set by InitGSUBList
 * are applied before that reordering.
 */
using LuaInterface;
using Xunit;

public class HindiCorrectorTests
{
	static string Correct(LuaState L, string text)
	{
		// Builds the Lua call by pasting the text between single quotes and returns the first
		// result as a string.
		return (string)L.DoString("return corrector:Correct('" + text + "')")[0];
	}

	[Fact]
	public void VowelSignIGoesBeforeItsCluster()
	{
		LuaState L = Scene.Bound();
		L.DoString("corrector = HindiCorrector.New()");
		Assert.Equal("िक", Correct(L, "कि"));
		// The whole cluster स्त्र counts as one unit, so ि moves in front of all three consonants.
		Assert.Equal("िस्त्र", Correct(L, "स्त्रि"));
		Assert.Equal("िहंदी", Correct(L, "हिंदी"));
		Assert.Equal("abc", Correct(L, "abc"));
	}

	[Fact]
	public void GsubListsChangeTheResultAndASecondCallReplacesThem()
	{
		LuaState L = Scene.Bound();
		L.DoString("corrector = HindiCorrector.Instance " +
			"local normal = System.Collections.Generic.List_string.New() normal:Add('क्ष=\\u{E001}') " +
			"local reverse = System.Collections.Generic.List_string.New() reverse:Add('र्=\\u{E002}') " +
			"corrector:InitGSUBList(normal, reverse)");
		Assert.Equal("ि\uE001", Correct(L, "क्षि"));
		Assert.Equal("\uE002क", Correct(L, "कर्"));
		// Passing two empty lists replaces the earlier ones, so क्ष is reordered as plain letters
		// again.
		L.DoString("corrector:InitGSUBList(System.Collections.Generic.List_string.New(), System.Collections.Generic.List_string.New())");
		Assert.Equal("िक्ष", Correct(L, "क्षि"));
	}
}
