/*
 * Predicts a next price from parallel high, low, close and volume lists. Closes are smoothed with
 * a trailing two-point average, and each close's relative distance from its average is weighted by
 * volume. That average percentage then scales the last bar's typical price, which Main prints to
 * two decimals.
 */
using System;
using System.Collections.Generic;

namespace StockPrediction
{
    class Program
    {
        static void Main(string[] args)
        {
            List<double> highs = new List<double> { 11.5, 12.2, 12.8, 13.5, 12.9 };
            List<double> lows = new List<double> { 10.2, 11.0, 10.5, 12.0, 11.8 };
            List<double> closes = new List<double> { 11.0, 12.1, 11.3, 12.4, 12.2 };
            List<double> volumes = new List<double> { 1000, 2000, 1500, 3000, 2500 };

            double predictedPrice = PredictFuturePrice(highs, lows, closes, volumes);
            Console.WriteLine("Predicted future price: " + predictedPrice.ToString("F2"));
        }

        static double PredictFuturePrice(List<double> highs, List<double> lows, List<double> closes, List<double> volumes)
        {
            // All four lists must be the same length with at least two bars, since the first
            // movement needs an average of two closes.
            if (highs.Count != lows.Count || highs.Count != closes.Count || highs.Count != volumes.Count || highs.Count < 2)
            {
                throw new ArgumentException("Invalid data");
            }

            int period = 2; // Adjust this to your preferred period for moving averages

            // Calculate moving averages
            var movingAverages = CalculateMovingAverages(closes, period);
            
            // Calculate price movement relative to moving averages
            var priceMovements = new List<double>();
            for (int i = 1; i < highs.Count; i++)
            {
                // The average at i - 1 covers closes i-1 and i, so the list needs Count-1 entries,
                // which period 2 gives; in the sample, i = 1 gives (12.1 - 11.55) / 11.55 ≈ 0.048.
                double movement = (closes[i] - movingAverages[i - 1]) / movingAverages[i - 1];
                priceMovements.Add(movement);
            }

            // Calculate weighted likelihood based on price movement and volume
            double weightedLikelihood = 0;
            double totalVolume = 0;
            for (int i = 0; i < priceMovements.Count; i++)
            {
                // Movement i belongs to bar i+1 but is paired with volumes[i], so the last bar's
                // volume goes unused.
                weightedLikelihood += priceMovements[i] * volumes[i];
                totalVolume += volumes[i];
            }

            // A zero total volume makes this a non-finite double rather than an exception.
            double avgWeightedLikelihood = weightedLikelihood / totalVolume;

            // Calculate predicted price based on weighted likelihood
            double lastHigh = highs[highs.Count - 1];
            double lastLow = lows[lows.Count - 1];
            // Sample: (12.9 + 11.8 + 12.2) / 3 = 12.3.
            double typicalPrice = (lastHigh + lastLow + closes[closes.Count - 1]) / 3;
            double predictedPrice = typicalPrice * (1 + avgWeightedLikelihood);

            return predictedPrice;
        }

        static List<double> CalculateMovingAverages(List<double> data, int period)
        {
            var movingAverages = new List<double>();

            // Emits Count - period + 1 averages, each the mean of the window ending at i.
            for (int i = period - 1; i < data.Count; i++)
            {
                double sum = 0;
                for (int j = i - (period - 1); j <= i; j++)
                {
                    sum += data[j];
                }
                double average = sum / period;
                movingAverages.Add(average);
            }

            return movingAverages;
        }
    }
}
