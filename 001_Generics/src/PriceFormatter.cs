/*
 * Turns numbers into short display strings with thousand-based suffixes, with one variant per
 * screen. Every variant formats values below 1 and below 1000 directly. For larger values,
 * RankForPrice counts how many times the value divides by 1000, capped at the last suffix index.
 * The value is then scaled down by that many thousands and printed with the matching suffix. At
 * the capped rank, some variants replace a still-oversized number with a fixed "999.99+" or
 * "999.999+" text.
 */
using UnityEngine;

public class PriceFormatter
{
	/// <summary>
	/// The array index is the rank. Rank 0 has no suffix, and maxRank is the index of the last
	/// entry.
	/// </summary>
	private readonly string[] suffixes =
	{
		string.Empty, "K", "M", "B", "T", "Qa", "Qi", "Sx", "Sp", "Oc", "No", "Dc", "Ud", "Dd", "Td", "Qad", "Qid",
		"Sxd", "Spd", "Ocd", "Nod", "Omg"
	};

	private readonly int maxRank;

	public PriceFormatter()
	{
		maxRank = suffixes.Length - 1;
	}

	public string FormatOther(double price)
	{
		return FormatMissionLabel(price);
	}

	public string FormatMissionLabel(double price)
	{
		if (price < 1)
		{
			// This branch keeps at most one decimal, so 0.45 becomes "0.5". Negative inputs also
			// land here and print unscaled.
			return string.Format("{0:0.#}", price);
		}

		if (price < 1000)
		{
			return price.ToString("#.00");
		}

		// For example, 1,234,567 gives rank 2 and "M". It is divided twice to 1.234567 and printed
		// as "1.23 M".
		int rank = RankForPrice(price);
		string suffix = SuffixForRank(rank);

		for (int i = 0; i < rank; i++)
		{
			price /= 1000;
		}

		if (price > 999.99 && rank >= maxRank)
		{
			return "999.99+ " + suffix;
		}

		return price.ToString("#.00 ") + suffix;
	}

	public string FormatInvestment(double price)
	{
		if (price < 1)
		{
			return string.Format("{0:0.#}", price);
		}

		if (price < 1000)
		{
			string temp = price.ToString("#.##");
			// This branch cuts to about three significant digits without rounding. 123.45 becomes
			// "123", and 12.345 formats as "12.35" and is cut to "12.3". Short strings such as
			// "1.5" pass through unchanged.
			if (!temp.Contains(".") || temp.Length <= 4)
			{
				return temp;
			}

			if (temp.IndexOf('.') == 3)
			{
				temp = temp.Substring(0, 3);
			}
			else
			{
				temp = temp.Substring(0, 4);
			}

			return temp;
		}

		int rank = RankForPrice(price);
		string suffix = SuffixForRank(rank);

		for (int i = 0; i < rank; i++)
		{
			price /= 1000;
		}

		string price3 = price.ToString("#.##");

		if (!price3.Contains(".") || price3.Length <= 4)
		{
			return price3 + " " + suffix;
		}

		if (price3.IndexOf('.') == 3)
		{
			price3 = price3.Substring(0, 3);
		}
		else
		{
			price3 = price3.Substring(0, 4);
		}

		return price3 + " " + suffix;
	}

	public string FormatChefery(double price)
	{
		if (price < 1)
		{
			return string.Format("{0:0.##}", price);
		}

		if (price < 1000)
		{
			return price.ToString("#.00");
		}

		int rank = RankForPrice(price);
		string suffix = SuffixForRank(rank);

		for (int i = 0; i < rank; i++)
		{
			price /= 1000;
		}

		return price.ToString("#.00 ") + suffix;
	}

	public string FormatBankStatement(double price)
	{
		if (price < 1)
		{
			return string.Format("{0:0.#}", price);
		}

		if (price < 1000)
		{
			// Below 1000 the value is truncated to a whole number, so 999.9 shows as "999".
			return System.Math.Truncate(price).ToString("#");
		}

		int rank = RankForPrice(price);
		string suffix = SuffixForRank(rank);

		// The loop divides one step short, truncates, and then divides the last time, so the three
		// decimals are cut rather than rounded. 1,234,567 becomes 1234.567, then 1234, then 1.234,
		// printed as "1.234 M".
		for (int i = 0; i < rank - 1; i++)
		{
			price /= 1000;
		}

		price = System.Math.Truncate(price) / 1000;

		if (price > 999.999 && rank >= maxRank)
		{
			return "999.999+ " + suffix;
		}

		return price.ToString("#.000 ") + suffix;
	}

	public string FormatHudIncome(double price)
	{
		if (price < 1)
		{
			return string.Format("{0:0.#}", price);
		}

		if (price < 1000)
		{
			// "#.##" drops trailing zeros, so 12.50 prints "12.5" and 12 prints "12".
			return price.ToString("#.##");
		}

		int rank = RankForPrice(price);
		string suffix = SuffixForRank(rank);

		for (int i = 0; i < rank; i++)
		{
			price /= 1000;
		}

		if (price > 999.99 && rank >= maxRank)
		{
			return "999.99+ " + suffix;
		}

		return price.ToString("#.## ") + suffix;
	}

	private int RankForPrice(double price)
	{
		double curValue = price;
		int rank = 0;
		// The threshold sits a hair under 1000, so a value that is only a rounding error below
		// 1000 still moves up a rank.
		while (curValue > 999.999999999999)
		{
			curValue /= 1000;
			rank++;
		}

		// The cap keeps huge values on the last suffix. Their scaled number can then exceed three
		// digits, which is what the "999.99+" checks catch.
		return Mathf.Min(maxRank, rank);
	}

	private string SuffixForRank(int rank)
	{
		return suffixes[Mathf.Min(maxRank, rank)];
	}

	/// <summary>
	/// This returns the suffix alone. For example, 2,500,000 gives "M".
	/// </summary>
	public string SuffixForPrice(double price)
	{
		return suffixes[RankForPrice(price)];
	}
}
