namespace Google.Play.Games.DIUtils;

/// <summary>
/// A deferred instance of <typeparamref name="T"/>, handed in by the caller's dependency injection container.
/// </summary>
/// <typeparam name="T">The type of the resolved instance.</typeparam>
public interface IResolvable<T>
{
    /// <summary>
    /// Resolves the instance.
    /// </summary>
    T Resolve();
}
