namespace Rendanix.Model;

/// <summary>
/// 带名称与说明文本的枚举基类
/// </summary>
public abstract class Enum
{
    /// <summary>
    /// 枚举基类构造函数
    /// </summary>
    /// <param name="name">名称</param>
    /// <param name="text">说明文本</param>
    protected Enum(string name, string text)
    {
        // Stored as given, without checks. Derived types such as TableNames reject blank names.
        Name = name;
        Text = text;
    }

    /// <summary>
    /// 名称
    /// </summary>
    public string Name { get; }

    /// <summary>
    /// 说明文本
    /// </summary>
    public string Text { get; }
}
