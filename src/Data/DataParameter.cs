/*
 * Describes one command parameter by name, DbType, value, direction and optional size, independent
 * of any provider's parameter type.
 */
using System.Data;

namespace Evvalor.Frame.Kernel.Data
{
    /// <summary>
    /// 数据请求参数
    /// </summary>
    public class DataParameter
    {
        /// <summary>
        /// The defaults give an input parameter with a null value and no size; Name, DbType and
        /// Direction are fixed after construction, while Value and Size can still be changed.
        /// </summary>
        public DataParameter(string name, DbType dbType, object value = null, ParameterDirection direction = ParameterDirection.Input, int? size = null)
        {
            this.Name = name;
            this.Value = value;
            this.DbType = dbType;
            this.Direction = direction;
            this.Size = size;
        }
        /// <summary>
        /// 参数名
        /// </summary>
        public string Name { get; }

        /// <summary>
        /// 参数值
        /// </summary>
        public object Value { get; set; }

        /// <summary>
        /// 参数大小
        /// </summary>
        public int? Size { get; set; }

        /// <summary>
        /// 数据类型
        /// </summary>
        public DbType DbType { get; }

        /// <summary>
        /// 参数输入输出方向
        /// </summary>
        public ParameterDirection Direction { get; }
    }
}
