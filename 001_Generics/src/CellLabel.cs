/*
 * Sets a label's text and signals the change; the replay buffer of one hands the latest signal to
 * late subscribers at once.
 */
using UnityEngine;
using TMPro;
using UniRx;
using System;

public class CellLabel : MonoBehaviour
{
    [SerializeField] private TextMeshProUGUI textLabel;
    private readonly ReplaySubject<Unit> labelSubject = new ReplaySubject<Unit>(1);

    public IObservable<Unit> LabelStream => labelSubject.AsObservable();

    public void SetText(string text)
    {
        textLabel.text = text;
        labelSubject.OnNext(Unit.Default);
    }
}
