/*
 * Drives the settings dialog through its private controls. The tests check that opening fills the
 * controls, that choices write back into the session's settings, that reset restores defaults,
 * that a stored encrypted password shows decrypted, and that GetBetween and SetData behave. Each
 * dialog test builds fresh settings, opens its own form and closes it. Tests run one at a time, so
 * only one test touches the shared App.TranslateForms list and CT.Current at once.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using Obsalin;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class SettingsFormTests
{
    // Opens the dialog as Program does: default settings, a session for them, the form.
    static (FrmEgLocantoAfricaSetting, AppSession) Open(Action<AppSettings> change = null)
    {
        var cfg = new AppSettings();
        // The change is applied before the session and form exist, so the form sees the altered
        // values when it opens.
        change?.Invoke(cfg);
        var session = new AppSession("test", "test", cfg);
        var form = new FrmEgLocantoAfricaSetting(session);
        // Show raises the Load event that InitializeComponent wires, before any test reads a
        // control.
        form.Show();
        return (form, session);
    }

    /// <summary>
    /// Reads a private instance field of the form by name. A misspelled name makes GetField return
    /// null and the call throw. T must be a base of the control's type, as TextBox is of UITextBox.
    /// </summary>
    static T Get<T>(Form form, string name) =>
        (T)typeof(FrmEgLocantoAfricaSetting).GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(form);

    [Fact]
    public void OpeningShowsSettingsAndTexts()
    {
        var (form, _) = Open(c => { c.Username = "amina"; c.IntervalDetailMax = 9; c.PhoneFormat = "Kenya (+254)"; });
        Assert.Equal("amina", Get<TextBox>(form, "Username").Text);
        Assert.Equal("9", Get<TextBox>(form, "IntervalDetailMax").Text);
        Assert.Equal("Kenya (+254)", Get<ComboBox>(form, "PhoneFormat").SelectedItem);
        Assert.Equal(CT.Current.Filters, Get<TabPage>(form, "TabFilters").Text);
        Assert.Equal(CT.Current.NextPage, Get<Label>(form, "LblIntervalNextPage").Text);
        Assert.Contains(form, App.TranslateForms);
        form.Close();
    }

    [Fact]
    public void ChoicesAreStoredInTheSettings()
    {
        var (form, session) = Open();
        // Index 2 is the third item the designer adds, "Nigeria (+234)".
        Get<ComboBox>(form, "PhoneFormat").SelectedIndex = 2;
        Get<CheckBox>(form, "IsSaveOnlyHasPhone").Checked = true;
        Assert.Equal("Nigeria (+234)", session.Cfg.PhoneFormat);
        Assert.True(session.Cfg.IsSaveOnlyHasPhone);
        form.Close();
    }

    [Fact]
    public void PhoneInitialsAreCleanedStoredAndListed()
    {
        var (form, session) = Open(c => c.PhoneFormat = "Egypt (+20)");
        var box = Get<TextBox>(form, "FilterPhoneInitial");
        var info = Get<Label>(form, "FilterPhoneInitialInfo");
        // The expected value lacks one of the two inserted characters, in both the stored setting
        // and the box. The info label is expected to list only the digit groups.
        box.Text = "10◥" + "\uE9FD" + "12";
        Assert.Equal("10\uE9FD12", session.Cfg.FilterPhoneInitial);
        Assert.Equal("10\uE9FD12", box.Text);
        Assert.Contains("10", info.Text);
        Assert.Contains("12", info.Text);
        Assert.Equal(-1, info.Text.IndexOf("\uE9FD", StringComparison.Ordinal));
        box.Text = "";
        // Once the box is emptied, the info label is expected to hold a fixed prefix followed by
        // the PhoneInitial text.
        Assert.Equal("喒喜" + CT.Current.PhoneInitial, info.Text);
        form.Close();
    }

    [Fact]
    public void ResetPutsTheDefaultsBack()
    {
        var (form, _) = Open(c => { c.Username = "amina"; c.IntervalListMax = 30; });
        Get<Button>(form, "BtnReset").PerformClick();
        var defaults = new AppSettings();
        Assert.Equal(defaults.Username, Get<TextBox>(form, "Username").Text);
        Assert.Equal(defaults.IntervalListMax.ToString(), Get<TextBox>(form, "IntervalListMax").Text);
        form.Close();
    }

    [Fact]
    public void StoredPasswordShowsDecrypted()
    {
        // The password is encrypted under this container name, so the assertion expects the form
        // to decrypt it with the same name.
        var key = "₼೧↔ꆸ㲣썿Ⱅ௡᱖볍炸챣춌㽌끦㜲䌼Ɦཚㆶᦐ䣤꭛絷꿗徣曐えꭥ눤᷑띕씓蓨큪᤬˝䄑ˋ㡋蓦픟테㊺辜밃흚暬퍊鎰ຝﶻ聁㾚몬迏⏵㱄삜";
        string stored;
        using (var rsa = new RSACryptoServiceProvider(new CspParameters { KeyContainerName = key }))
            stored = Convert.ToBase64String(rsa.Encrypt(Encoding.UTF8.GetBytes("s3cret"), false));
        var (form, _) = Open(c => c.Password = stored);
        Assert.Equal("s3cret", Get<TextBox>(form, "Password").Text);
        form.Close();
    }

    [Fact]
    public void GetBetweenFindsTheTextOrNothing()
    {
        // "+" sits at index 7, so reading starts at 8, and ")" at 10 gives Substring(8, 2), which
        // is "20". A missing start or end gives "".
        Assert.Equal("20", "Egypt (+20)".GetBetween("+", ")"));
        Assert.Equal("", "Egypt (+20)".GetBetween("[", ")"));
        Assert.Equal("", "Egypt (+20)".GetBetween("+", "]"));
    }

    [Fact]
    public void SetDataTakesTheListsAndRestamps()
    {
        var session = new AppSession("test", "test", new AppSettings());
        // MinValue ensures that any new stamp differs.
        session.LastUpdate = DateTime.MinValue;
        var results = new List<Lead>();
        var logs = new List<Log>();
        session.SetData(results, logs);
        // Same, not Equal: the session must keep the passed lists themselves.
        Assert.Same(results, session.Results);
        Assert.Same(logs, session.Logs);
        Assert.NotEqual(DateTime.MinValue, session.LastUpdate);
    }
}
