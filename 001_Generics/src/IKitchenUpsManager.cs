using System;

public interface IKitchenUpsManager
{
    Blender Blender { get; }
    BlenderModel BlenderModel { get; }
    IObservable<bool> BlenderActivationStream { get; }
    IObservable<bool> ConstantInvestmentActivationStream { get; }
    IObservable<bool> DoubleStarActivationStream { get; }
    double DoubleStarMultiplier { get; }
    bool DoubleStarPurchased { get; }
    void InitializeBlender(int rate);
    void EnablePowerBlender(int rate);
    void DisablePowerBlender(int rate);
}
