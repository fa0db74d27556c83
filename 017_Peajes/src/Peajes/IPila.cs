/*
 * Declares a last-in, first-out stack contract: Push, Pop, Peek.
 */
namespace ejercicio9.interfas;
public interface IPila<T>{
    void Push(T elemento);
    T Pop();
    T Peek();
}
