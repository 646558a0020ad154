// Usage: dotnet run --project 001_LabelRNA/example -- <length> <i-j> <i-j> ...   (0-based base pairs)
using System;
using System.Collections.Generic;

var pairs = new Dictionary<int, int>();
foreach (var pair in args[1..])
{
	var ends = pair.Split('-');
	pairs.Add(int.Parse(ends[0]), int.Parse(ends[1]));
}
Console.WriteLine(new LabelRNA.RNAParser(pairs, int.Parse(args[0])).ParseToExtents());
