/*
 * Base for cells that read and write one value of a Profile. The public DataSet methods check the
 * argument and cast it to Profile. They then hand off to the abstract Profile overloads that
 * subclasses implement.
 */
using System;
using System.Data;
using Jalterex.Configurator.Mapping;

namespace FM36XXConfigurator.Common.ParameterMapping
{
    public abstract class FmDataSetCell : IDataSetCell
    {
        public object GetValue(DataSet dataSet)
        {
            Profile profile = GetProfile(dataSet);
            return GetValue(profile);
        }

        public void SetValue(DataSet dataSet, string value)
        {
            Profile profile = GetProfile(dataSet);
            SetValue(profile, value);
        }

        protected abstract object GetValue(Profile profile);

        protected abstract void SetValue(Profile profile, string value);

        /// <summary>
        /// A null argument throws ArgumentNullException, and a DataSet that is not a Profile throws
        /// InvalidOperationException.
        /// </summary>
        private static Profile GetProfile(DataSet dataSet)
        {
            if (dataSet == null)
                throw new ArgumentNullException("dataSet");

            var profile = dataSet as Profile;

            if (profile == null)
                throw new InvalidOperationException("The dataSet type is not valid.");

            return profile;
        }
    }
}
