/*
 * Declares five database execution operation kinds; None, listed first, is the zero default.
 */
namespace IxmeZa
{
    /// <summary>
    /// 对数据库的执行操作类型枚举
    /// </summary>
    public enum EffentNextType
    {
        None,
        WhenHaveContine,
        WhenNoHaveContine,
        ExcuteEffectRows,
        SolicitationEvent,
    }
}
