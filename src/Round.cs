/*
 * Rounds decimals to integers, alternating the direction of exact halves.
 */
using System;

namespace ZaldeTro
{
    class Round
    {
        public bool RoundDirection = true;

        public int Rounding(decimal k)
        {
            // A remainder of exactly 0.5 alternates: 2.5 gives 3, then 3.5 gives 3.
            if (k % 1 == 0.5m)
            {
                if (RoundDirection) k = Math.Ceiling(k);
                else k = Math.Floor(k);
                RoundDirection = !RoundDirection;
            }
            else k = Math.Round(k);

            return (int)k;
        }
    }
}
