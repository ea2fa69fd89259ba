/*
 * Bundles SQL text, a parameter object and a CommandType behind get-only properties, in the form
 * that the SQLCommand overloads of IDbContext accept.
 */
using System;
using System.Data;
using Evvalor.Frame.Kernel.Extensions;

namespace Evvalor.Frame.Kernel.Data
{
    public class SQLCommand
    {
        /// <summary>
        /// Shorthand for plain text commands: CommandType defaults to Text.
        /// </summary>
        public SQLCommand(string sql, object parameter) : this(sql, parameter, CommandType.Text) { }
        /// <summary>
        /// SQL前序列文本描述实体块
        /// </summary>
        /// <param name="sql"></param>
        /// <param name="parameter"></param>
        /// <param name="commandType"></param>
        public SQLCommand(string sql, object parameter, CommandType commandType)
        {
            // Checked before any assignment, so no instance exists with blank SQL; the parameter
            // may be null.
            if (sql.IsNullOrWhiteSpace()) throw new ArgumentNullException("sql");

            this.Sql = sql;
            this.Parameter = parameter;
            this.CommandType = commandType;
        }

        /// <summary>
        /// SQL文本
        /// </summary>
        public string Sql { get; }

        /// <summary>
        /// 参数
        /// </summary>
        public object Parameter { get; }

        /// <summary>
        /// SQL类型
        /// </summary>
        public CommandType CommandType { get; }

    }
}
