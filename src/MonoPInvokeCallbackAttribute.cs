/*
 * Attribute marking native callbacks; its constructor ignores the type.
 */
using System;

/// <summary>
/// ネイティブからのコールバックを示す属性
/// </summary>
public sealed class MonoPInvokeCallbackAttribute : Attribute
{
    public MonoPInvokeCallbackAttribute(Type type)
    {
    }
}
