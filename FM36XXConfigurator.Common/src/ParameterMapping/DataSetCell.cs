/*
 * Shortcuts for building mapping cells over the Profile typed data set. The table and column
 * selector expressions go unchanged to the generic DataSetCell<Profile>.Create.
 */
using System;
using System.Data;
using System.IO;
using System.Linq.Expressions;
using System.Windows.Forms;
using Jalterex.Configurator.Mapping;
using FM36XXConfigurator;
using FM36XXConfigurator.Common;

namespace FM36XXConfigurator.Common.ParameterMapping
{
	public static class DataSetCell
	{
		public static Jalterex.Configurator.Mapping.DataSetCell Create<TDataRow>(Expression<Func<Profile, TypedTableBase<TDataRow>>> tableSelector, Expression<Func<TDataRow, object>> columnSelector)
			where TDataRow : DataRow
		{
			// Uses a single key of 1, the same profile key the hand-written cells use for their
			// row lookups.
			return DataSetCell<Profile>.Create(tableSelector, columnSelector, 1);
		}

        /// <summary>
        /// Overload for rows that need key values other than the single default of 1; the keys
        /// array is forwarded as given.
        /// </summary>
        public static Jalterex.Configurator.Mapping.DataSetCell Create<TDataRow>(
            Expression<Func<Profile, TypedTableBase<TDataRow>>> tableSelector,
            Expression<Func<TDataRow, object>> columnSelector,
            params object[] keys)
			where TDataRow : DataRow
		{
			return DataSetCell<Profile>.Create(tableSelector, columnSelector, keys);
		}
	}
}
