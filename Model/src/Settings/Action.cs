/*
 * Three one-letter members I, U, D, numbered 0, 1 and 2.
 */
namespace Model.Settings
{
    using System;

    public enum Action
    {
        I,
        U,
        D
    }
}
