/*
 * Tests standard notes, which are templates with {Name} placeholders. Each test builds a note with
 * a template, assigns parameter values through SetStdNote, and then reads the result back through
 * SetStdNote's result, OpenStdNote or GetRichContent. Every test opens its own Session, so notes
 * never carry over between tests.
 */
using System;
using Garsato.Schemas.Soa._2006_03.Exceptions;
using Garsato.Services.Strong.Requirementsmanagement._2007_01.RequirementsManagement;
using Garsato.Services.Strong.Requirementsmanagement._2008_06.RequirementsManagement;
using Garsato.Services.Strong.Requirementsmanagement._2009_10.RequirementsManagement;
using Garsato.Soa.Client.Model.Strong;
using Xunit;

namespace Tests
{
    public class StandardNoteTests
    {
        /// <summary>A new standard note with that template.</summary>
        private static Fnd0ParamReqmentRevision NewNote(Session session, string template)
        {
            // A detail with no StandardNote creates a new note, which is read from the first
            // result object.
            SetStdNoteDetails create = new SetStdNoteDetails { InputNoteDetails = new StdNoteInput { ClientId = "new" } };
            Fnd0ParamReqmentRevision note = session.Service.SetStdNote(new[] { create }).ResultObjects[0].StandardNote;
            // The template goes in as a file written to the volume, whose name serves as the write
            // ticket.
            session.Service.SetRichContent(new[] { new SetContentInput { ObjectToProcess = note, TransientFileWriteTicket = session.Write("template.txt", template) } });
            return note;
        }

        private static SetStdNoteParameters Value(string parameter, string value)
        {
            return new SetStdNoteParameters { Parameter = parameter, Value = value };
        }

        [Fact]
        public void SetStdNoteGivesTheNoteTextAndOpenStdNoteItsParameters()
        {
            using Session session = new Session();
            Fnd0ParamReqmentRevision note = NewNote(session, "Stop within {Distance} from {Speed}.");

            SetStdNoteResponse set = session.Service.SetStdNote(new[]
            {
                new SetStdNoteDetails
                {
                    InputNoteDetails = new StdNoteInput { ClientId = "note-1", StandardNote = note },
                    Values = new[] { Value("Distance", "50 m"), Value("Speed", "100 km/h"), Value("Distance", "40 m") },
                },
            });
            OpenStdNoteResponse opened = session.Service.OpenStdNote(new[] { new StdNoteInput { ClientId = "open-1", StandardNote = note } });

            SetStdNoteResult result = Assert.Single(set.ResultObjects);
            Assert.Equal("note-1", result.ClientId);
            Assert.Same(note, result.StandardNote);
            // Traced: {Distance} takes the last value for it, "40 m", and {Speed} takes "100
            // km/h".
            Assert.Equal("Stop within 40 m from 100 km/h.", result.NoteText);
            OpenStdNoteContents contents = Assert.Single(opened.OpenNoteObjectsDetails);
            Assert.Equal("open-1", contents.ClientId);
            Assert.Same(note, contents.InputDetails.StandardNote);
            // Distance appears once even though it was given twice, and the parameters keep the
            // order of their first appearance.
            Assert.Equal(new[] { "Distance", "Speed" }, Array.ConvertAll(contents.ParametersOnRelation, p => p.Parameter));
            // Values keeps every value given for Distance, in input order, while AssignedValue
            // holds only the last one.
            Assert.Equal(new[] { "50 m", "40 m" }, contents.ParametersOnRelation[0].Values);
            Assert.Equal("40 m", contents.ParametersOnRelation[0].AssignedValue);
            Assert.Equal("100 km/h", contents.ParametersOnRelation[1].AssignedValue);
            Assert.Equal("Stop within 40 m from 100 km/h.", contents.NoteText);
            // The template text comes back unchanged, placeholders and all.
            Assert.Equal("Stop within {Distance} from {Speed}.", contents.TemplateText);
        }

        [Fact]
        public void GetRichContentAppliesTheTemplateOnlyWhenAsked()
        {
            using Session session = new Session();
            Fnd0ParamReqmentRevision note = NewNote(session, "Keep {Gap} apart.");
            // Both calls sent here leave out a ClientId.
            session.Service.SetStdNote(new[]
            {
                new SetStdNoteDetails { InputNoteDetails = new StdNoteInput { StandardNote = note }, Values = new[] { Value("Gap", "2 s") } },
            });

            // ApplyTemplates is set only on the first input, so the two inputs differ only in that
            // flag.
            GetRichContentResponse got = session.Service.GetRichContent(new[]
            {
                new GetContentInput1 { ObjectToProcess = note, ApplyTemplates = true },
                new GetContentInput1 { ObjectToProcess = note },
            });

            // Tickets come back in input order. Only the first is filled in; the second is the raw
            // template.
            Assert.Equal(new[] { "Keep 2 s apart.", "Keep {Gap} apart." }, Array.ConvertAll(got.TransientFileReadTickets, session.Read));
        }

        [Fact]
        public void AStandardNoteTheServerDoesNotHoldIsRefused()
        {
            using Session session = new Session();
            using Session other = new Session();
            // The note is created on the other session's server, so the first session does not
            // hold it.
            StdNoteInput elsewhere = new StdNoteInput { StandardNote = NewNote(other, "{Gap}") };

            ServiceException set = Assert.Throws<ServiceException>(() => session.Service.SetStdNote(new[] { new SetStdNoteDetails { InputNoteDetails = elsewhere } }));
            ServiceException open = Assert.Throws<ServiceException>(() => session.Service.OpenStdNote(new[] { elsewhere }));

            // The two operations refuse the same note with different message prefixes, and each
            // prefix is checked on its own.
            Assert.StartsWith("210070", set.Message);
            Assert.StartsWith("210072", open.Message);
        }
    }
}
