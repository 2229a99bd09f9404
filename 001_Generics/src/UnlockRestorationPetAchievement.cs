/*
 * Secret achievement that listens only for restoration pet unlock events, completes at a fixed
 * target of 1, and carries its pet's id and a country; it adds no logic beyond these values.
 */
using System.Collections.Generic;

public class UnlockRestorationPetAchievement : SecretAchievement
{
    public readonly int PetId;
    
    public UnlockRestorationPetAchievement(int identifier,
                                           int petId,
                                           string name, 
                                           string unlockDescription, 
                                           string secretDescription, 
                                           string iconPath, 
                                           Country country) 
        : base(new List<InternalEventType> {InternalEventType.RestorationPetUnlock}, 
               identifier, 
               1,
               name, 
               unlockDescription,
               secretDescription, 
               iconPath,
               country)
    {
        PetId = petId;
    }
}
