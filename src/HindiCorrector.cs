/*
 * The GSUB tables are lines of the form key=value. Normal keys are drawn in place, and reverse
 * keys are drawn as glyphs that go before their cluster. Correct walks the text left to right,
 * trying the longest key at each position and then shorter ones down to one character. It
 * remembers where the current consonant cluster began in the output, so a pre-base glyph can be
 * inserted at that point.
 */
using System.Collections.Generic;
using System.Text;

/// <summary>
/// Puts Hindi text from logical order into the glyph order that the game's fonts draw: the font's
/// precomposed substitutions (GSUB) replace their sequences, and pre-base glyphs such as the vowel
/// sign I move in front of the consonant cluster they follow.
/// </summary>
public class HindiCorrector
{
	const char VowelSignI = '\u093F';
	const char Virama = '\u094D';
	const char Nukta = '\u093C';

	static HindiCorrector instance;

	readonly Dictionary<string, string> normal = new Dictionary<string, string>();
	readonly Dictionary<string, string> reverse = new Dictionary<string, string>();
	int longest = 1;

	public static HindiCorrector Instance
	{
		get
		{
			if (instance == null)
			{
				instance = new HindiCorrector();
			}
			return instance;
		}
	}

	public void InitGSUBList(List<string> normalList, List<string> reverse)
	{
		normal.Clear();
		this.reverse.Clear();
		longest = 1;
		Load(normalList, normal);
		Load(reverse, this.reverse);
	}

	void Load(List<string> entries, Dictionary<string, string> into)
	{
		foreach (string entry in entries)
		{
			int split = entry.IndexOf('=');
			// Entries with no '=' or with an empty key are skipped. A repeated key overwrites the
			// earlier one. longest tracks the longest key across both tables, which bounds the
			// match search in Correct.
			if (split <= 0)
			{
				continue;
			}
			into[entry.Substring(0, split)] = entry.Substring(split + 1);
			longest = System.Math.Max(longest, split);
		}
	}

	public string Correct(string logical)
	{
		if (string.IsNullOrEmpty(logical))
		{
			return logical;
		}
		StringBuilder glyphs = new StringBuilder();
		// clusterStart is the output index where the current consonant cluster begins, or -1 when
		// there is none. joining is true when the last cluster part ended in a virama, so the next
		// consonant extends the cluster instead of starting a new one.
		int clusterStart = -1;
		bool joining = false;
		int i = 0;
		while (i < logical.Length)
		{
			string sequence = null;
			string drawn = null;
			bool preBase = false;
			for (int len = System.Math.Min(longest, logical.Length - i); len > 0 && sequence == null; len--)
			{
				string candidate = logical.Substring(i, len);
				if (normal.TryGetValue(candidate, out drawn))
				{
					sequence = candidate;
				}
				else if (reverse.TryGetValue(candidate, out drawn))
				{
					sequence = candidate;
					preBase = true;
				}
			}
			if (sequence == null)
			{
				sequence = logical.Substring(i, 1);
				drawn = sequence;
				// A single character with no table entry counts as pre-base only if it is the
				// vowel sign I.
				preBase = sequence[0] == VowelSignI;
			}
			i += sequence.Length;

			if (preBase)
			{
				glyphs.Insert(clusterStart >= 0 ? clusterStart : glyphs.Length, drawn);
				clusterStart = -1;
				joining = false;
			}
			else if (IsClusterPart(sequence))
			{
				if (IsConsonant(sequence[0]) && !(clusterStart >= 0 && joining))
				{
					clusterStart = glyphs.Length;
				}
				if (clusterStart >= 0)
				{
					joining = sequence[sequence.Length - 1] == Virama;
				}
				glyphs.Append(drawn);
			}
			else
			{
				glyphs.Append(drawn);
				clusterStart = -1;
				joining = false;
			}
		}
		return glyphs.ToString();
	}

	static bool IsConsonant(char c)
	{
		return (c >= '\u0915' && c <= '\u0939') || (c >= '\u0958' && c <= '\u095F');
	}

	static bool IsClusterPart(string sequence)
	{
		foreach (char c in sequence)
		{
			if (!IsConsonant(c) && c != Virama && c != Nukta)
			{
				return false;
			}
		}
		return true;
	}
}
