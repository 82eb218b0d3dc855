/*
 * Stand-in for vCardLib: a small vCard reader of the fields the app reads (N, ORG, TITLE, TEL,
 * ADR, EMAIL). Property parameters such as TYPE=WORK,VOICE become the phone's TypeList.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace vCardLib.Models
{
    public enum TelephoneType { Voice, Work, Home, Fax, CELL, Other }

    public class Name { public string FirstName, LastName, MiddlesNames; }
    public class Organization { public string Text, Title; }
    public class Telephone { public string Text; public List<TelephoneType> TypeList = new List<TelephoneType>(); }
    public class Address { public string Text, Street, City, Region, Country; }
    public class Email { public string Text; }
}

namespace vCardLib
{
    using vCardLib.Models;

    public class VCard
    {
        public List<Name> Names { get; } = new List<Name>();
        public List<Organization> Organizations { get; } = new List<Organization>();
        public List<Telephone> Phones { get; } = new List<Telephone>();
        public List<Address> Addresses { get; } = new List<Address>();
        public List<Email> Emails { get; } = new List<Email>();

        public VCard(string text)
        {
            string title = null;
            foreach (var raw in text.Replace("\r\n", "\n").Split('\n'))
            {
                var colon = raw.IndexOf(':');
                if (colon < 0) continue;
                var head = raw.Substring(0, colon).Split(';');
                var value = raw.Substring(colon + 1).Trim();
                var parts = value.Split(';');
                string Part(int i) => i < parts.Length ? parts[i] : "";
                switch (head[0].Trim().ToUpperInvariant())
                {
                    case "N":
                        Names.Add(new Name { LastName = Part(0), FirstName = Part(1), MiddlesNames = Part(2) });
                        break;
                    case "ORG":
                        Organizations.Add(new Organization { Text = Part(0) });
                        break;
                    case "TITLE":
                        title = value;
                        break;
                    case "TEL":
                        var phone = new Telephone { Text = value };
                        foreach (var type in head.Skip(1).SelectMany(p => p.Replace("TYPE=", "").Split(',')))
                            if (Enum.TryParse(type.Trim(), true, out TelephoneType t)) phone.TypeList.Add(t);
                        Phones.Add(phone);
                        break;
                    case "ADR":
                        Addresses.Add(new Address
                        {
                            Text = string.Join(", ", parts.Where(p => p.Length > 0)),
                            Street = Part(2), City = Part(3), Region = Part(4), Country = Part(6)
                        });
                        break;
                    case "EMAIL":
                        Emails.Add(new Email { Text = value });
                        break;
                }
            }
            if (title != null)
            {
                if (Organizations.Count == 0) Organizations.Add(new Organization());
                Organizations[0].Title = title;
            }
        }
    }
}
