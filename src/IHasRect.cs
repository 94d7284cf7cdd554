/*
 * Declares a type that exposes a Rectangle and can load asynchronously, hide and clear.
 */
using UnityEngine;


/// <summary>
///  具有矩形接口
/// </summary>
public interface IHasRect
{
    Rectangle Rectangle { get; }
    void LoadAsync();
    void Hidde();
    void Clear();
}
