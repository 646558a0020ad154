/*
 * Labels the segments in passes. Helices come first, then crossing helices become knots, and a
 * branch-and-bound search turns some back into helices. Tails, hairpins, bulges, interior loops,
 * multi-stem loops with their extensions, and free loops follow. Each pass labels only segments
 * that are still null, so the call order in Parse decides which label wins, and later passes read
 * earlier labels and types. Every new label is appended to Labels; the multi-stem passes depend on
 * the tentative label being last while the trace methods fill it.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace LabelRNA.Internal
{
	partial class Parser
	{
		internal void IdentifyHelices()
		{
			Label label = null;

			for (int i = 0; i < Segments.Count(); i++)
			{
				// Each paired segment not yet labelled forms one HELIX with the segment holding
				// its first base's partner. Segments are ordered by start, so label.Segments[0] is
				// the 5' strand and Segments[1] the 3' strand; labelling the partner segment makes
				// the loop skip it later.
				if (Bindings[Segments[i].Start] != -1 && Segments[i].Label == null)
				{
					label = new Label();

					Labels.Add(label);
					label.Type = LabelType.HELIX;
					label.Resolved = true;
					label.Segments.Add(Segments[i]);
					label.Segments.Add(BindingsToSegments[Bindings[Segments[i].Start]]);
					Segments[i].Label = label;
					label.Segments[0].Label = label;
					label.Segments[1].Label = label;
				}
			}
		}

		/// <summary>
		/// Every pair of labels, all helices at this point, is tested, and any two that cross both
		/// become unresolved KNOTs that list each other in Touches. Each group of knots linked by
		/// touches is then solved on its own, choosing which members may stand as helices.
		/// </summary>
		internal void IdentifyAndRelabelPseudoknotHelices()
		{
			int i, j, k;
			int q = 0;

			// Identify Knotted Helices
			for (i = 0; i < Labels.Count() - 1; i++)
			{
				for (j = i + 1; j < Labels.Count(); j++)
				{
					if (Compare(Labels[i], Labels[j]) == HelixRel.CROSS)
					{
						Labels[i].Type = LabelType.KNOT;
						Labels[i].Resolved = false;
						Labels[i].Touches.Add(Labels[j]);
						Labels[j].Type = LabelType.KNOT;
						Labels[j].Touches.Add(Labels[i]);
						Labels[j].Resolved = false;
					}
				}
			}

			for (i = 0; i < Labels.Count(); i++)
			{
				if (!Labels[i].Resolved)
				{
					// A breadth-first walk over Touches gathers the whole connected group into
					// traversed; checking traversed before adding keeps each label once even when
					// crossings form cycles.
					List<Label> traversed = new List<Label>();

					List<Label> next = new List<Label>();

					traversed.Add(Labels[i]);

					next.Add(Labels[i]);

					while (next.Count() > 0)
					{
						for (j = 0; j < next[0].Touches.Count(); j++)
						{
							for (k = 0; k < traversed.Count(); k++)
							{
								if (next[0].Touches[j] == traversed[k])
								{
									break;
								}
							}
							if (k == traversed.Count())
							{
								traversed.Add(next[0].Touches[j]);
								next.Add(next[0].Touches[j]);
							}
						}
						next.Remove(next[0]);
					}

					// The most-crossed labels come first, so the search decides them earliest.
					traversed.Sort(SortByTouches);

					List<KnotInfo> helXInfo = new List<KnotInfo>(traversed.Count());

					for (j = 0; j < traversed.Count(); j++)
					{
						// Marking the whole group resolved makes the outer loop solve each group
						// only once.
						traversed[j].Resolved = true;
						KnotInfo newKnot = new KnotInfo();

						// Crossed is the number of crossing partners, Internal the bases between
						// the starts of the two strands, and Length the 5' strand length; strands
						// 5–8 and 20–23 give Internal 14 and Length 4.
						newKnot.Crossed = traversed[j].Touches.Count();
						newKnot.Internal = traversed[j].Segments[1].Start - traversed[j].Segments[0].Start - 1;
						newKnot.Length = traversed[j].Segments[0].End - traversed[j].Segments[0].Start + 1;

						helXInfo.Add(newKnot);
					}

					for (j = 0; j < traversed.Count(); j++)
					{
						// IsHelix is -1 for untried, 1 for chosen as helix, 0 for kept as knot.
						// Touches keep only indices of earlier entries, so each crossing pair is
						// scored once, by the later entry.
						helXInfo[j].IsHelix = -1;
						for (k = 0; k < traversed[j].Touches.Count(); k++)
						{
							for (q = 0; q < j; q++)
							{
								if (traversed[j].Touches[k] == traversed[q])
								{
									helXInfo[j].Touches.Add(q);
									break;
								}
							}
						}
					}

					// FutureContribution of an entry is the sum of Touches counts after it, an
					// upper bound on the score still to come since each pair adds at most 1;
					// counts 0, 1, 2 give 3, 2, 0.
					helXInfo.Last().FutureContribution = 0;
					for (j = helXInfo.Count() - 2; j > 0; j--)
					{
						helXInfo[j].FutureContribution = helXInfo[j + 1].FutureContribution + helXInfo[j + 1].Touches.Count();
					}

					// Entry 0 follows the same rule; a group always has at least two labels
					// because every knot touches another, so index 1 exists.
					helXInfo[0].FutureContribution = helXInfo[1].FutureContribution + helXInfo[1].Touches.Count();

					long debugCounter = 0; // Just for debug output

					// Every complete assignment that matches the best score so far is kept; a
					// higher score clears the list.
					List<List<bool?>> bestCombination = new List<List<bool?>>();
					double allTimeTop = 0;

					// Depth-first search with j as the current entry: each entry is tried as a
					// helix, then as a knot, and reset on backtracking; the loop ends once entry 0
					// has tried both.
					j = 0;
					while (true)
					{
						// All entries are assigned, so step back to the last one; its running
						// Score is the total for the whole assignment.
						if (j == helXInfo.Count())
						{
							debugCounter++;
							j--;

							// Pruning stops any branch scoring below allTimeTop, so this total is
							// at least the top, and ties are appended.
							if (helXInfo[j].Score > allTimeTop)
							{
								bestCombination.Clear();
								allTimeTop = helXInfo[j].Score;
							}

							List<bool?> combination = new List<bool?>(traversed.Count());

							for (int q1 = 0; q1 < traversed.Count(); q1++)
							{
								combination.Add(null);
							}

							for (k = 0; k < helXInfo.Count(); k++)
							{
								if (helXInfo[k].IsHelix == 1)
								{
									combination[k] = true;
								}
								else
								{
									combination[k] = false;
								}
							}
							bestCombination.Add(combination);
						}
						else if (helXInfo[j].IsHelix == 0)
						{
							// Both options are spent: clear the entry and backtrack; at entry 0
							// the search is finished.
							helXInfo[j].IsHelix = -1;

							if (j == 0)
							{
								break;
							}

							j--;
						}
						else
						{
							if (helXInfo[j].IsHelix == -1)
							{
								helXInfo[j].IsHelix = 1;

								// It is only tried as a helix when none of its touches is one.
								for (k = 0; k < helXInfo[j].Touches.Count(); k++)
								{
									if (helXInfo[helXInfo[j].Touches[k]].IsHelix == 1)
									{
										break;
									}
								}

								if (k < helXInfo[j].Touches.Count())
								{
									// Continue re-enters with IsHelix 1, which the else branch
									// turns into 0, so crossing a chosen helix forces this entry
									// to stay a knot and no two chosen helices cross.
									continue;
								}
							}
							else
							{
								helXInfo[j].IsHelix = 0;
							}

							// Scores build along the path: each entry starts from the previous
							// entry's total.
							if (j == 0)
							{
								helXInfo[j].Score = 0;
							}
							else
							{
								helXInfo[j].Score = helXInfo[j - 1].Score;
							}

							// Per crossing with an earlier entry: add 1 when the preferred one of
							// the pair by Compare stays a knot and the other becomes a helix, and
							// 0.5 when a tie leaves both as knots.
							for (k = 0; k < helXInfo[j].Touches.Count(); k++)
							{
								switch (Compare(helXInfo[j], helXInfo[helXInfo[j].Touches[k]]))
								{
									case -1:
										{
											if (helXInfo[j].IsHelix == 0 && helXInfo[helXInfo[j].Touches[k]].IsHelix == 1)
											{
												helXInfo[j].Score += 1;
											}
											break;
										}

									case 1:
										{
											if (helXInfo[j].IsHelix == 1 && helXInfo[helXInfo[j].Touches[k]].IsHelix == 0)
											{
												helXInfo[j].Score += 1;
											}
											break;
										}

									case 0:
										{
											if (helXInfo[j].IsHelix == 0 && helXInfo[helXInfo[j].Touches[k]].IsHelix == 0)
											{
												helXInfo[j].Score += 0.5;
											}
											break;
										}
								}
							}

							// Prune when even the best remaining total cannot reach allTimeTop.
							// For example, Score 1 plus FutureContribution 1 against a top of 3
							// keeps j here, so the next pass flips the entry or backtracks.
							if (helXInfo[j].Score + helXInfo[j].FutureContribution < allTimeTop)
							{
								debugCounter++;
							}
							else
							{
								j++;
							}
						}
					}

					// turn the knots chosen as helices in the best combination back into helices
					for (j = 0; j < traversed.Count(); j++)
					{
						// bestCombination[0] is the first top-scoring assignment found in search
						// order. Each entry set to true leaves every partner's Touches and clears
						// its own, keeping the touch links symmetric.
						if (bestCombination[0][j] == true)
						{
							for (k = 0; k < traversed[j].Touches.Count(); k++)
							{
								for (q = 0; q < traversed[j].Touches[k].Touches.Count(); q++)
								{
									if (traversed[j] == traversed[j].Touches[k].Touches[q])
									{
										traversed[j].Touches[k].Touches.RemoveAt(q);
										break;
									}
								}
							}

							traversed[j].Type = LabelType.HELIX;
							traversed[j].Touches.Clear();
						}
					}
				}
			}
		}

		/// <summary>
		/// A first or last segment with no label is unpaired by now, and becomes a TAIL touching
		/// the label of its single neighbour.
		/// </summary>
		internal void IdentifyTailLoops()
		{
			// Identify 5' Tail
			if (Segments[0].Label == null)
			{
				Label label = new Label();
				Segments[0].Label = label;
				label.Type = LabelType.TAIL;
				label.Segments.Add(Segments[0]);
				label.Touches.Add(Segments[1].Label);
				Labels.Add(label);
			}

			// Identify 3' Tail
			if (Segments.Last().Label == null)
			{
				Label label = new Label();
				Segments.Last().Label = label;
				label.Type = LabelType.TAIL;
				label.Segments.Add(Segments.Last());
				label.Touches.Add(Segments[Segments.Count - 2].Label);
				Labels.Add(label);
			}
		}

		/// <summary>
		/// Each unlabelled segment is classified from the nearest non-knot segments on either side;
		/// segments that fit none of these cases stay null for the later passes.
		/// </summary>
		internal void IdentifyLoops()
		{
			// Fill in Hairpins, Internal Loops & Bulges
			for (int i = 0; i < Segments.Count(); i++)
			{
				if (Segments[i].Label == null)
				{
					// The first and last segments are labelled by now, so i-1 and i+1 exist; the
					// walks below step over knot segments but stop at the sequence ends.
					int start = i - 1;
					int end = i + 1;
					bool pastKnot = false;

					while (Segments[start].Label != null && Segments[start].Label.Type == LabelType.KNOT && start > 0)
					{
						start--;
						pastKnot = true;
					}

					while (Segments[end].Label != null && Segments[end].Label.Type == LabelType.KNOT && end < Segments.Count() - 1)
					{
						end++;
						pastKnot = true;
					}

					// Both neighbours must be stems, meaning IsLoop returns false for them;
					// otherwise the segment is left for the multi-stem and free passes.
					if (Segments[start].Label != null && Segments[end].Label != null && !Segments[start].Label.IsLoop() && !Segments[end].Label.IsLoop())
					{
						// Identify Hairpins
						if (Segments[start].Label == Segments[end].Label)
						{
							// The same label on both sides means the loop closes one stem; it
							// becomes KNOTHAIRPIN when knot segments were skipped to find it.
							Label label = new Label();
							Segments[i].Label = label;
							label.Type = (pastKnot == true) ? LabelType.KNOTHAIRPIN : LabelType.HAIRPIN;
							label.Segments.Add(Segments[i]);
							label.Touches.Add(Segments[start].Label);
							Labels.Add(label);
						}

						// Identify Bulges
						else if (Bindings[Segments[start].End] == Bindings[Segments[end].Start] + 1)
						{
							// Bulge: the partner of the base before the loop is one above the
							// partner of the base after it, so the opposite side has no gap; if 10
							// pairs 40 and 14 pairs 39, bases 11–13 form a bulge.
							Label label = new Label();
							Segments[i].Label = label;
							label.Type = LabelType.BULGE;
							label.Segments.Add(Segments[i]);
							label.Touches.Add(Segments[start].Label);
							label.Touches.Add(Segments[end].Label);
							Labels.Add(label);
						}

						// Identify Interior Loops
						else if (Bindings[Segments[start].End] > 0 && Bindings[Segments[end].Start] < Bindings.Count() - 1 && BindingsToSegments[Bindings[Segments[start].End] - 1] == BindingsToSegments[Bindings[Segments[end].Start] + 1])
						{
							// Interior loop: the bases just inside the opposite strand lie in one
							// segment, which joins this label and is labelled now so the outer
							// loop skips it. For example, 10–40 and 14–36 leave 37–39.
							Label label = new Label();
							Segments[i].Label = label;
							BindingsToSegments[Bindings[Segments[start].End] - 1].Label = label;
							label.Type = LabelType.INTERNAL;
							label.Segments.Add(Segments[i]);
							label.Segments.Add(BindingsToSegments[Bindings[Segments[start].End] - 1]);
							label.Touches.Add(Segments[start].Label);
							label.Touches.Add(Segments[end].Label);
							Labels.Add(label);
						}
					}
				}
			}
		}

		/// <summary>
		/// Three crawls each start after every segment of a qualifying stem. A failed or rejected
		/// crawl removes its tentative label, and segments are claimed only on success, so they
		/// stay free for later passes.
		/// </summary>
		internal void IdentifyMultistemLoops()
		{
			// Identify Multi-stem

			// The method we use to identify multi-stem loops and 3'- and 5'-helical extensions uses a crawl algorithm that goes out from a helix over unlabelled segments until it gets back to that helix.

			for (int i = 0; i < Segments.Count(); i++)
			{
				if (Segments[i].Label != null && Segments[i].Label.Type == LabelType.HELIX) // We found a segment that is part of a helix that may be the start of a multi-stem loop
				{
					// The tentative label must be last in Labels while the trace runs, because the
					// crawl adds segments and touches to Labels.Last(); it gets its Type only on
					// success.
					Label label = new Label();
					label.Touches.Add(Segments[i].Label);
					Labels.Add(label);

					if (TraceMultistem(Segments[i].Label, Segments[i].End + 1)) // pos is set to one after the end of the helix
					{
						label.Type = LabelType.MULTISTEM;
						for (int j = 0; j < label.Segments.Count(); j++)
						{
							label.Segments[j].Label = label;
						}
					}
					else
					{
						Labels.Remove(label);
					}
				}
			}

			// The 5' directional extension uses the same algorithm as the multi-stem identification.
			// It keeps only those loops that touch a knot.
			// The reason we use this algorithm is for identifying logos is that these helical extensions need to be defined as a seperate label.

			for (int i = 0; i < Segments.Count(); i++)
			{
				// Unlike the first pass, any segment whose label IsLoop rejects may start here, so
				// knot strands can begin a crawl.
				if (Segments[i].Label != null && !Segments[i].Label.IsLoop())
				{
					Label label = new Label();
					label.Touches.Add(Segments[i].Label);
					Labels.Add(label);
					if (TraceFivePrimeExtension(Segments[i].Label, Segments[i].End + 1)) // pos is set to one after the end of the helix
					{
						int nextTo = 0;
						for (; nextTo < label.Touches.Count(); nextTo++)
						{
							if (label.Touches[nextTo].Type == LabelType.KNOT)
							{
								break;
							}
						}

						if (nextTo == label.Touches.Count())
						{
							Labels.Remove(label);
						}
						else
						{
							label.Type = LabelType.MULTISTEM;
							for (int j = 0; j < label.Segments.Count(); j++)
							{
								label.Segments[j].Label = label;
							}
						}
					}
					else
					{
						Labels.Remove(label);
					}
				}
			}

			// The 3' directional extension uses the same algorithm as the multi-stem identification.
			// It keeps only those loops that touch a knot.
			// The reason we use this algorithm is for identifying logos is that these helical extensions need to be defined as a seperate label.
			for (int i = 0; i < Segments.Count(); i++)
			{
				// This pass has the same shape as the 5' pass but uses TraceThreePrimeExtension,
				// and segments claimed by the two earlier passes are no longer free for the crawl
				// to collect.
				if (Segments[i].Label != null && !Segments[i].Label.IsLoop())
				{
					Label label = new Label();
					label.Touches.Add(Segments[i].Label);
					Labels.Add(label);
					if (TraceThreePrimeExtension(Segments[i].Label, Segments[i].End + 1)) // pos is set to one after the end of the helix
					{
						int nextTo = 0;
						for (; nextTo < label.Touches.Count(); nextTo++)
						{
							if (label.Touches[nextTo].Type == LabelType.KNOT)
							{
								break;
							}
						}

						if (nextTo == label.Touches.Count())
						{
							Labels.Remove(label);
						}
						else
						{
							label.Type = LabelType.MULTISTEM;
							for (int j = 0; j < label.Segments.Count(); j++)
							{
								label.Segments[j].Label = label;
							}
						}
					}
					else
					{
						Labels.Remove(label);
					}
				}
			}
		}

		/// <summary>
		/// Whatever is still unlabelled becomes FREE and touches both neighbours; the first and
		/// last segments are labelled by now, so i-1 and i+1 exist.
		/// </summary>
		internal void IdentifyFreeLoops()
		{
			// Identify Free Loops
			for (int i = 0; i < Segments.Count(); i++)
			{
				if (Segments[i].Label == null)
				{
					Label label = new Label();
					Segments[i].Label = label;
					label.Type = LabelType.FREE;
					label.Segments.Add(Segments[i]);
					label.Touches.Add(Segments[i - 1].Label);
					label.Touches.Add(Segments[i + 1].Label);
					Labels.Add(label);
				}
			}
		}
	}
}
