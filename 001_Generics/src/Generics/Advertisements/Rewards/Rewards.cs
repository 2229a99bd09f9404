/*
 * Defines reward and rewardable contracts and a reward value that holds only its identifier.
 */
namespace Generics.Advertisements.Rewards {
    
    interface IReward {
        string Id { get; }
    }

    interface IRewardable {
        IReward reward();
    }

    struct Reward : IReward {
        internal Reward(string id) : this() {
            Id = id;
        }

        public string Id { get; private set; }
    }
}
