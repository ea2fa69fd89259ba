/*
 * Checks the argument guards on the data descriptors and the attribute-reading extensions.
 * DataType's ToString joins name, connection string and provider with single spaces. Blank means
 * null, empty or whitespace only, and ParamName names the argument that was refused.
 */
using System;
using System.ComponentModel;
using Evvalor.Frame.Kernel.Data;
using Evvalor.Frame.Kernel.Extensions;
using Evvalor.Frame.Kernel.Logging;
using Xunit;

namespace Evvalor.Frame.Kernel.Tests
{
    public class DataTests
    {
        [Fact]
        public void Data_descriptors_refuse_a_blank_name_connection_provider_or_sql()
        {
            Assert.Equal("main Server=. System.Data.SqlClient", new DataType("main", "Server=.", "System.Data.SqlClient").ToString());

            // A single space counts as blank, so the name is refused just as null would be.
            Assert.Equal("name", Assert.Throws<ArgumentNullException>(() => new DataType(" ", "Server=.", "p")).ParamName);
            Assert.Equal("connectionString", Assert.Throws<ArgumentNullException>(() => new DataType("main", "", "p")).ParamName);
            Assert.Equal("providerName", Assert.Throws<ArgumentNullException>(() => new DataType("main", "Server=.", null)).ParamName);
            Assert.Equal("sql", Assert.Throws<ArgumentNullException>(() => new SQLCommand("\t", null)).ParamName);
        }

        [Fact]
        public void Attributes_are_read_from_types_and_enum_values()
        {
            // Enum members are read through both the one-type and the two-type generic forms.
            Assert.Equal("警告", LogLevel.Warn.GetCustomAttribute<DescriptionAttribute>().Description);
            Assert.Equal("CSV文本日志", LogType.Csvfile.GetCustomAttribute<LogType, DescriptionAttribute>().Description);
            Assert.Equal("described", typeof(Described).GetCustomAttribute<DescriptionAttribute>().Description);
            Assert.Single(typeof(Described).GetCustomAttributes<DescriptionAttribute>());
        }

        /// <summary>
        /// Carries exactly one Description, so GetCustomAttributes must return a single item.
        /// </summary>
        [Description("described")]
        private class Described
        {
        }
    }
}
