/*
 * Two presentation kinds, plus a quiz-result record holding a decimal from–to range and an integer
 * count.
 */
using System.Linq;
using Rain.Lesson;

namespace Rain.Data.Lesson
{
    public enum PresentationType
    {
        Normal,
        Paper
    }

    public struct QuizRusultData
    {
        public decimal from;
        public decimal to;
        public int count;
    }
}
