/*
 * Declares a row in a tree: each row has a RowType, text fields, six amounts and parent and child
 * links, and can add or remove child rows. Unlike IBilansRow, it does not extend
 * INotifyPropertyChanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Calrivio.Forms
{
    public interface IInformacjaDodatkowaRow
    {
        RowType RowType { get; }

        string Name { get; set; }

        string Description { get; set; }

        object DataSource { get; }

        /// <summary>
        /// KwotaRBA is the only non-nullable amount; each of the other five is nullable and has a
        /// matching CanHaveValue flag below.
        /// </summary>
        decimal KwotaRBA { get; set; }

        decimal? KwotaRBB { get; set; }

        decimal? KwotaRBC { get; set; }

        decimal? KwotaRPA { get; set; }

        decimal? KwotaRPB { get; set; }

        decimal? KwotaRPC { get; set; }


        /// <summary>
        /// These read-only flags pair one-to-one with the five nullable amounts, so a caller can
        /// check whether a column may hold a value before setting it.
        /// </summary>
        bool KwotaRBBCanHaveValue { get; }

        bool KwotaRBCCanHaveValue { get; }

        bool KwotaRPACanHaveValue { get; }

        bool KwotaRPBCanHaveValue { get; }

        bool KwotaRPCCanHaveValue { get; }


        string PodstawaPrawna { get; set; }

        string Art { get; set; }

        string Ust { get; set; }

        string Pkt { get; set; }

        string Lit { get; set; }

        int Level { get; set; }

        IInformacjaDodatkowaRow ParentRow { get; set; }

        List<IInformacjaDodatkowaRow> ChildRows { get; }

        bool CanHaveDetails { get; }

        /// <summary>
        /// AddDetailsUser and AddDetailsOther each come with and without an object argument, and
        /// both return an IInformacjaDodatkowaRow.
        /// </summary>
        IInformacjaDodatkowaRow AddDetailsUser();

        IInformacjaDodatkowaRow AddDetailsUser(Object dane);

        IInformacjaDodatkowaRow AddDetailsOther();

        IInformacjaDodatkowaRow AddDetailsOther(Object dane);

        void RemoveDetails(IInformacjaDodatkowaRow wierszUszczegolowienia);

    }


}
