using System;

public interface ICommentaryParser
{
    IObservable<string> ParsedCommentaryStream { get; }
}
