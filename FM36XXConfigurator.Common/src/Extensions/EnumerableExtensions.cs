/*
 * Lazy running fold: it yields the seed, then the state after each item is applied, so n items
 * give n + 1 states.
 */
namespace FM36XXConfigurator.Common.Extensions
{
	using System;
	using System.Collections.Generic;

	public static class EnumerableExtensions
	{
		public static IEnumerable<TState> LeftFold<T, TState>(this IEnumerable<T> enumerable, TState initialState, Func<TState, T, TState> nextStateSelector)
		{
			// Because this is an iterator, these argument checks run only when enumeration starts,
			// not at the call.
			if (enumerable == null)
			{
				throw new ArgumentNullException("enumerable");
			}

			if (nextStateSelector == null)
			{
				throw new ArgumentNullException("nextStateSelector");
			}

			TState currentState = initialState;

			yield return currentState;

			foreach (T item in enumerable)
			{
				currentState = nextStateSelector(currentState, item);

				yield return currentState;
			}
		}
	}
}
