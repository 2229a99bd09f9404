/*
 * Defines ad placements as value types that pair a Unity Ads placement Id with the reward granted
 * after a finished view. OfflineIncome has a fixed Id, while Phone and WhatsCooking choose theirs
 * from a context enum and build their reward Id from that placement Id.
 */
using System;
using Generics.Advertisements.Rewards;

namespace Generics.Advertisements.Placements {

    interface IPlacement : IRewardable {
        string Id { get; }
    }

    struct OfflineIncome : Placements.IPlacement {
        public string Id => "doubleOfflineIncome";

        public IReward reward() => new Rewards.Reward("com.selrivel.reward.doubleofflineincome");
    }

    struct Phone : Placements.IPlacement {
        internal enum Context {
            Ad,
            Video
        }

        internal Phone(Context context) {
            _context = context;
        }

        public string Id {
            get {
                switch (_context) {
                    case Context.Ad: return "phonePlayAd";
                    case Context.Video: return "phonePlayVideo";
                    // A default Phone has context 0, which is Ad, so it still maps to phonePlayAd;
                    // only a value cast from an integer outside the enum reaches this throw.
                    default: throw new Exception("Unknown context");
                }
            }
        }

        /// <summary>
        /// Context.Video gives a reward Id ending in .phone.phonePlayVideo.
        /// </summary>
        public IReward reward() => new Rewards.Reward($"com.selrivel.reward.phone.{Id}");

        private readonly Context _context;
    }

    struct WhatsCooking : Placements.IPlacement {
        internal enum Context {
            Skip,
            Multiply
        }

        internal WhatsCooking(Context context) {
            _context = context;
        }

        public string Id {
            get {
                switch (_context) {
                    case Context.Multiply: return "whatsCookingMultiply";
                    case Context.Skip: return "whatsCookingSkip";
                    // A default WhatsCooking has context 0, which is Skip, so it maps to
                    // whatsCookingSkip; only an out-of-range cast value throws.
                    default: throw new Exception("Unknown kind");
                }
            }
        }

        public IReward reward() => new Rewards.Reward($"com.selrivel.reward.whatscooking.{Id}");

        private readonly Context _context;
    }
}
