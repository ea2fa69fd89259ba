using System;
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;

namespace Evvalor.Frame.Kernel.Data
{
    /// <summary>
    /// Disposable, so callers must dispose it. Each SQL-text member takes an optional parameter
    /// object and a command type that defaults to Text, and has an async twin returning a Task. The
    /// untyped QueryFirstOrDefaultAsync yields Task&lt;object&gt;, not dynamic. The SQLCommand
    /// overloads carry their own command type. The transaction overload takes a list of (SQL,
    /// parameter) pairs and returns a bool and string pair, not a row count. The bulk inserts and
    /// the Begin, Rollback and Commit methods give no count back.
    /// </summary>
    public interface IDbContext : IDisposable
    {
        /// <summary>
        /// 简单查询
        /// </summary>
        IEnumerable<dynamic> Query(string sql, object param = null, CommandType commandType = CommandType.Text);

        /// <summary>
        /// 简单查询异步
        /// </summary>
        Task<IEnumerable<dynamic>> QueryAsync(string sql, object param = null, CommandType commandType = CommandType.Text);

        /// <summary>
        /// 复杂查询
        /// </summary>
        IEnumerable<T> Query<T>(string sql, object param = null, CommandType commandType = CommandType.Text);

        /// <summary>
        /// 复杂查询异步
        /// </summary>
        Task<IEnumerable<T>> QueryAsync<T>(string sql, object param = null, CommandType commandType = CommandType.Text);

        /// <summary>
        /// Reader查询
        /// </summary>
        DataTable QueryReader(string sql, object param = null, CommandType commandType = CommandType.Text);

        /// <summary>
        /// Reader查询异步
        /// </summary>
        Task<DataTable> QueryReaderAsync(string sql, object param = null, CommandType commandType = CommandType.Text);

        /// <summary>
        /// 简单首行首列查询
        /// </summary>
        dynamic QueryFirstOrDefault(string sql, object param = null, CommandType commandType = CommandType.Text);

        /// <summary>
        /// 简单首行首列查询异步
        /// </summary>
        Task<object> QueryFirstOrDefaultAsync(string sql, object param = null, CommandType commandType = CommandType.Text);

        /// <summary>
        /// 复杂首行首列查询
        /// </summary>
        T QueryFirstOrDefault<T>(string sql, object param = null, CommandType commandType = CommandType.Text);

        /// <summary>
        /// 复杂首行首列查询异步
        /// </summary>
        Task<T> QueryFirstOrDefaultAsync<T>(string sql, object param = null, CommandType commandType = CommandType.Text);

        /// <summary>
        /// 复杂标量查询
        /// </summary>
        T ExecuteScalar<T>(string sql, object param = null, CommandType commandType = CommandType.Text);

        /// <summary>
        /// 复杂标量查询异步
        /// </summary>
        Task<T> ExecuteScalarAsync<T>(string sql, object param = null, CommandType commandType = CommandType.Text);

        /// <summary>
        /// 自定义类型SQL标量查询
        /// </summary>
        T ExecuteScalar<T>(SQLCommand block);

        /// <summary>
        /// 自定义类型SQL标量查询异步
        /// </summary>
        Task<T> ExecuteScalarAsync<T>(SQLCommand block);

        /// <summary>
        /// 简单执行
        /// </summary>
        int Execute(string sql, object param = null, CommandType commandType = CommandType.Text);

        /// <summary>
        /// 简单执行异步
        /// </summary>
        Task<int> ExecuteAsync(string sql, object param = null, CommandType commandType = CommandType.Text);

        /// <summary>
        /// 简单创述性执行
        /// </summary>
        int Execute(SQLCommand block);

        /// <summary>
        /// 简单创述性执行异步
        /// </summary>
        Task<int> ExecuteAsync(SQLCommand block);

        /// <summary>
        /// 复杂事务执行
        /// </summary>
        Tuple<bool, string> Execute(List<Tuple<string, object>> trans);

        /// <summary>
        ///复杂事务执行异步
        /// </summary>
        Task<Tuple<bool, string>> ExecuteAsync(List<Tuple<string, object>> trans);

        /// <summary>
        /// 批量插入
        /// </summary>
        bool ExecuteBulkInsert<T>(IList<T> list);

        /// <summary>
        /// 批量插入
        /// </summary>
        bool ExecuteBulkInsert(DataTable dataTable);

        /// <summary>
        /// 开启事务
        /// </summary>
        void BeginTransaction();
        /// <summary>
        /// 回滚事务
        /// </summary>
        void RollbackTransaction();
        /// <summary>
        /// 提交事务
        /// </summary>
        void CommitTransaction();
    }
}
