/*
 * Maps a running element index onto offsets inside a set of separate address ranges. Build walks
 * the ranges in order and gives each one a block of consecutive indexes, Count / stepSize long,
 * that starts where the previous block ended. GetOffset finds the one block holding an index and
 * steps from that range's From by stepSize per index. Blocks are built once and never change.
 */
namespace FM36XXConfigurator.Common
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Text;
	using Extensions;
	using Jalterex.Logging;

	public sealed class ElementOffsetCache
	{
		private readonly int _stepSize;
		private readonly Item[] _items;

		private ElementOffsetCache(int stepSize, Item[] items)
		{
			_stepSize = stepSize;
			_items = items;
		}

		public static ElementOffsetCache Build(int stepSize, params Range[] ranges)
		{
			return Build(stepSize, ranges.AsEnumerable());
		}

		/// <summary>
		/// Example: stepSize 2 with ranges [10; 16) and [100; 104) gives items [0; 3) =&gt; 10 and
		/// [3; 5) =&gt; 100. A stepSize of zero makes the division throw.
		/// </summary>
		public static ElementOffsetCache Build(int stepSize, IEnumerable<Range> ranges)
		{
			// LeftFold also yields its seed state. Skip(1) drops it, so each range produces
			// exactly one Item: its elements follow the previous range's, from its own first offset.
			Item[] items = ranges.LeftFold(new { StartIndex = 0, EndIndex = 0, Offset = 0 }, (state, x) => new { StartIndex = state.EndIndex, EndIndex = state.EndIndex + x.Count / stepSize, Offset = x.From })
				.Skip(1)
				.Select(x => new Item(x.StartIndex, x.EndIndex, x.Offset))
				.ToArray();

			ElementOffsetCache elementCache = new ElementOffsetCache(stepSize, items);

			if (Log.IsInfoEnabled)
			{
				Log.InfoFormat("Element Cache Built: \n{0}", elementCache);
			}

			return elementCache;
		}

		/// <summary>
		/// Exactly one item must cover the index; an index outside every block, or negative, makes
		/// Single throw InvalidOperationException. With the Build example, index 4 gives 100 + (4 -
		/// 3) * 2 = 102.
		/// </summary>
		public int GetOffset(int index)
		{
			return _items.Select(x => x.GetOffset(index, _stepSize)).Where(x => x.HasValue).Select(x => x.Value).Single();
		}

		public override string ToString()
		{
			StringBuilder builder = new StringBuilder();

			foreach (Item item in _items)
			{
				builder.AppendFormat(" * {0}\n", item);
			}

			return builder.ToString();
		}

        private static readonly ILog Log = LogManager.GetLogger<ElementOffsetCache>();

		public struct Range
		{
			private readonly int _from;
			private readonly int _to;

			public Range(int from, int to)
			{
				int delta = to - from;

				// To is exclusive, and empty or reversed ranges are rejected here.
				if (delta <= 0)
				{
					throw new ArgumentException(string.Format("The range [{0}; {1}) is not a valid range.", from, to));
				}

				_from = from;
				_to = to;
			}

			public int From
			{
				get { return _from; }
			}

			public int To
			{
				get { return _to; }
			}

			public int Count
			{
				get { return _to - _from; }
			}
		}

		private struct Item
		{
			private readonly int _startIndex;
			private readonly int _endIndex;
			private readonly int _offset;

			public Item(int startIndex, int endIndex, int offset)
			{
				// This also fires when a range is shorter than stepSize, because Count / stepSize
				// truncates to zero.
				if (endIndex <= startIndex)
				{
					throw new InvalidOperationException("The startIndex must be less then endIndex.");
				}

				_startIndex = startIndex;
				_endIndex = endIndex;
				_offset = offset;
			}

			public int? GetOffset(int index, int stepSize)
			{
				if (_startIndex <= index && index < _endIndex)
				{
					return _offset + (index - _startIndex) * stepSize;
				}

				return null;
			}

			public override string ToString()
			{
				return string.Format("[{0}; {1}) => {2}", _startIndex, _endIndex, _offset);
			}
		}
	}
}
