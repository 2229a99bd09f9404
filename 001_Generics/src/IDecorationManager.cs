/*
 * Contract for turning decoration elements on and off, with UniRx streams that emit the integer id
 * of each decoration enabled or disabled and of each region change.
 */
using UniRx;
using System;

public interface IDecorationManager
{
    IObservable<int> DecorationDisableStream { get; }

    IObservable<int> DecorationEnableStream { get; }

    IObservable<int> ChangeRegionStream { get; }

    bool IsDecorationActive(int decorationId);

    void TurnOffPetWithId(int id);

    void ChangeDecorationElement(DecorationData decorationData);

    void HideDecorationElement(DecorationData decorationData);

    void ResetDecors();

    DecorationData FindDecorationById(int id);

    RestorationItemsDataSource RestorationItemsDataSource { get; }
}
