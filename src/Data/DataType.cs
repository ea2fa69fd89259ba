/*
 * Names one database target by its connection string and provider name, and rejects blank values
 * when it is constructed.
 */
using System;
using Evvalor.Frame.Kernel.Extensions;

namespace Evvalor.Frame.Kernel.Data
{
    /// <summary>
    /// 数据库对象
    /// </summary>
    public class DataType
    {
        /// <summary>
        /// Initialize a new instance of the <see cref="DataType"/> class.
        /// </summary>
        public DataType(string name, string connectionString, string providerName)
        {
            // Each argument that IsNullOrWhiteSpace flags raises ArgumentNullException with that
            // parameter's name, even when the value is empty rather than null; the public Name
            // setter does not repeat this check.
            if (name.IsNullOrWhiteSpace())
                throw new ArgumentNullException("name");
            if (connectionString.IsNullOrWhiteSpace())
                throw new ArgumentNullException("connectionString");
            if (providerName.IsNullOrWhiteSpace())
                throw new ArgumentNullException("providerName");

            this.Name = name;
            this.ConnectionString = connectionString;
            this.ProviderName = providerName;
        }


        /// <summary>
        /// 类型名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 连接字符串
        /// </summary>
        public string ConnectionString { get; }

        /// <summary>
        /// 驱动名称
        /// </summary>
        public string ProviderName { get; }

        /// <summary>
        /// Joins the three values with single spaces, so the full connection string appears in the
        /// result.
        /// </summary>
        public override string ToString()
        {
            return this.Name + " " + this.ConnectionString + " " + this.ProviderName;
        }
    }
}
