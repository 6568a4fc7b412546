/*
 * Rewrites the text of the TextMesh on the same GameObject every frame. It picks the string from
 * the object's exact name and the shared language index INICIO.Idioma; judging by the strings, 0
 * is English, 1 Spanish, 2 Portuguese and 3 Russian. The name checks are independent ifs, not an
 * else-if chain, so every frame walks the whole list, and a name that matches no block leaves the
 * label untouched. Besides text, the code uses shared INICIO state: it reads the arrow count for
 * the counter label, clears the Error2/Error3 flags, reads the ConQuienHablo dialogue key and
 * INTER step entries, and sets some INTER entries to 1 when a conversation reaches its last line.
 * Because all output is rewritten each frame, a change to Idioma or to the dialogue state shows on
 * the next frame without any extra call.
 */
using System;
using UnityEngine;

/// <summary>
/// Serializable comes from the System import above. As a MonoBehaviour the class only runs while
/// attached to a GameObject, and every branch that matches writes through that object's TextMesh
/// component.
/// </summary>
[Serializable]
public class Idiomas : MonoBehaviour
{
    /// <summary>
    /// Empty, so no text is set at load. The first localized text appears on the first Update, and
    /// until then the TextMesh shows the text it was given in the scene.
    /// </summary>
    public virtual void Start()
    {
    }

    /// <summary>
    /// Runs once per frame. Each block below is a separate if on the exact, case-sensitive object
    /// name, so all of them are tested every frame. The TextMesh component is looked up again for
    /// each write rather than cached. Each language chain writes only for the index values it
    /// lists. Any other Idioma value, such as 4 or -1, writes nothing, and the label keeps its
    /// previous text.
    /// </summary>
    public virtual void Update()
    {
        // Battery warning label. The language tests compare against four distinct values, so at
        // most one branch writes and their order (3 first here) makes no difference. With Idioma
        // at 1, for example, only the third test passes and the Spanish string is written.
        if (gameObject.name == "War1")
            if (INICIO.Idioma == 3)
                ((TextMesh)GetComponent(typeof(TextMesh))).text = "Предупреждение! Нужна батарея!";
            else if (INICIO.Idioma == 0)
                ((TextMesh)GetComponent(typeof(TextMesh))).text = "Warning! Need Battery!";
            else if (INICIO.Idioma == 1)
                ((TextMesh)GetComponent(typeof(TextMesh))).text = "Cuidado! Necesitas pilas";
            else if (INICIO.Idioma == 2)
                ((TextMesh)GetComponent(typeof(TextMesh))).text = "Eu me importo! você precisa pilas";
        // Medicine warning label, using the same four-way selection as the battery warning.
        if (gameObject.name == "War2")
            if (INICIO.Idioma == 3)
                ((TextMesh)GetComponent(typeof(TextMesh))).text = "Предупреждение! Нужны лекарства!";
            else if (INICIO.Idioma == 0)
                ((TextMesh)GetComponent(typeof(TextMesh))).text = "Warning! Need Medicine!";
            else if (INICIO.Idioma == 1)
                ((TextMesh)GetComponent(typeof(TextMesh))).text = "Cuidado! Necesitas medicinas";
            else if (INICIO.Idioma == 2)
                ((TextMesh)GetComponent(typeof(TextMesh))).text = "Eu me importo! você precisa de remédio";
        // Exit confirmation prompt. If Idioma changes from 0 to 1 while this is visible, the
        // Spanish text replaces the English one on the very next frame, because the text is
        // rewritten every frame.
        if (gameObject.name == "ExitGame")
            if (INICIO.Idioma == 3)
                ((TextMesh)GetComponent(typeof(TextMesh))).text = "Выйдите из игры?";
            else if (INICIO.Idioma == 0)
                ((TextMesh)GetComponent(typeof(TextMesh))).text = "Exit game?";
            else if (INICIO.Idioma == 1)
                ((TextMesh)GetComponent(typeof(TextMesh))).text = "¿Salir del Juego?";
            else if (INICIO.Idioma == 2)
                ((TextMesh)GetComponent(typeof(TextMesh))).text = "Vá para fora do jogo?";
        // Label named Sure; its strings ask whether to save the game, in each of the four
        // languages.
        if (gameObject.name == "Sure")
            if (INICIO.Idioma == 3)
                ((TextMesh)GetComponent(typeof(TextMesh))).text = "Сохранить игру?";
            else if (INICIO.Idioma == 0)
                ((TextMesh)GetComponent(typeof(TextMesh))).text = "Save game?";
            else if (INICIO.Idioma == 1)
                ((TextMesh)GetComponent(typeof(TextMesh))).text = "Salvar partida?";
            else if (INICIO.Idioma == 2)
                ((TextMesh)GetComponent(typeof(TextMesh))).text = "Salvar o jogo?";
        // Confirmation label. Indices 1 and 2 write the same string, so switching between those
        // two languages causes no visible change.
        if (gameObject.name == "Sure2")
            if (INICIO.Idioma == 3)
                ((TextMesh)GetComponent(typeof(TextMesh))).text = "Ты уверен?";
            else if (INICIO.Idioma == 0)
                ((TextMesh)GetComponent(typeof(TextMesh))).text = "Are You Sure?";
            else if (INICIO.Idioma == 1)
                ((TextMesh)GetComponent(typeof(TextMesh))).text = "Seguro?";
            else if (INICIO.Idioma == 2)
                ((TextMesh)GetComponent(typeof(TextMesh))).text = "Seguro?";
        // Only the English branch depends on INICIO.Error3. When Idioma is 0 and Error3 is false,
        // none of the remaining tests match 0, so nothing is written and the label keeps its last
        // text. For indices 1 to 3 the flag is ignored and the text is written every frame.
        if (gameObject.name == "Error3")
            if (INICIO.Idioma == 0 && INICIO.Error3)
            {
                // Clears Error2 while this English message is shown, so the Error2 label's English
                // branch stops writing from its next check. In this class the two flags are only
                // ever set to false, never to true.
                INICIO.Error2 = false;
                ((TextMesh)GetComponent(typeof(TextMesh))).text = "You can not join\n these two objects";
            }
            else if (INICIO.Idioma == 3)
                ((TextMesh)GetComponent(typeof(TextMesh))).text = "Вы не можете присоединиться\n к этим двум объектам";
            else if (INICIO.Idioma == 1)
                ((TextMesh)GetComponent(typeof(TextMesh))).text = "No puedes mezclar\n esos objetos.";
            else if (INICIO.Idioma == 2)
                ((TextMesh)GetComponent(typeof(TextMesh))).text = "Você não pode misturar\n esses objetos.";
        // Mirror of the Error3 label: the English text requires INICIO.Error2 to be true, while
        // the other languages write unconditionally.
        if (gameObject.name == "Error2")
            if (INICIO.Idioma == 0 && INICIO.Error2)
            {
                // Clears Error3, the counterpart of the assignment in the Error3 block. If both
                // flags are true, whichever of the two labels updates first clears the other's
                // flag. After that only one English error text keeps being refreshed; the other
                // label holds what it last showed.
                INICIO.Error3 = false;
                ((TextMesh)GetComponent(typeof(TextMesh))).text = "Insufficient electric charge!";
            }
            else if (INICIO.Idioma == 3)
                ((TextMesh)GetComponent(typeof(TextMesh))).text =
                    "Недостаточный электрический заряд!";
            else if (INICIO.Idioma == 1)
                ((TextMesh)GetComponent(typeof(TextMesh))).text = "No hay electricidad!";
            else if (INICIO.Idioma == 2)
                ((TextMesh)GetComponent(typeof(TextMesh))).text = "Não há eletricidade!";
        // Heading label. Like every block here it is matched only by the exact object name, so an
        // object renamed in the scene silently keeps its scene text.
        if (gameObject.name == "Titulo")
            if (INICIO.Idioma == 3)
                ((TextMesh)GetComponent(typeof(TextMesh))).text = "Опции";
            else if (INICIO.Idioma == 0)
                ((TextMesh)GetComponent(typeof(TextMesh))).text = "Options";
            else if (INICIO.Idioma == 1)
                ((TextMesh)GetComponent(typeof(TextMesh))).text = "Opciones";
            else if (INICIO.Idioma == 2)
                ((TextMesh)GetComponent(typeof(TextMesh))).text = "Opções";
        // Quality setting label. Here English is tested first; the order of the language tests has
        // no effect because each compares against a different value.
        if (gameObject.name == "HD")
            if (INICIO.Idioma == 0)
                ((TextMesh)GetComponent(typeof(TextMesh))).text = "Quality";
            else if (INICIO.Idioma == 3)
                ((TextMesh)GetComponent(typeof(TextMesh))).text = "Качественный";
            else if (INICIO.Idioma == 1)
                ((TextMesh)GetComponent(typeof(TextMesh))).text = "Rendimiento";
            else if (INICIO.Idioma == 2)
                ((TextMesh)GetComponent(typeof(TextMesh))).text = "Atuação";
        // Language setting label. There is no branch for index 3, so with Idioma at 3 this label
        // is never written. It keeps whatever text it last had, either from the scene or from the
        // previously selected language.
        if (gameObject.name == "Idioma")
            if (INICIO.Idioma == 0)
                ((TextMesh)GetComponent(typeof(TextMesh))).text = "Language";
            else if (INICIO.Idioma == 1)
                ((TextMesh)GetComponent(typeof(TextMesh))).text = "Idioma";
            else if (INICIO.Idioma == 2)
                ((TextMesh)GetComponent(typeof(TextMesh))).text = "Idioma";
        // Death message label, written in the selected language every frame while the object is
        // active.
        if (gameObject.name == "Muerto")
            if (INICIO.Idioma == 0)
                ((TextMesh)GetComponent(typeof(TextMesh))).text = "You are die!";
            else if (INICIO.Idioma == 3)
                ((TextMesh)GetComponent(typeof(TextMesh))).text = "Ты мертвец!";
            else if (INICIO.Idioma == 1)
                ((TextMesh)GetComponent(typeof(TextMesh))).text = "Tu mente no ha resistido!";
            else if (INICIO.Idioma == 2)
                ((TextMesh)GetComponent(typeof(TextMesh))).text = "Sua mente não resistiu!";
        // Store heading, selected by language in the same way as the other labels.
        if (gameObject.name == "Titulo")
            if (INICIO.Idioma == 0)
                ((TextMesh)GetComponent(typeof(TextMesh))).text = "STORE";
            else if (INICIO.Idioma == 3)
                ((TextMesh)GetComponent(typeof(TextMesh))).text = "МАГАЗИН";
            else if (INICIO.Idioma == 1)
                ((TextMesh)GetComponent(typeof(TextMesh))).text = "TIENDA";
            else if (INICIO.Idioma == 2)
                ((TextMesh)GetComponent(typeof(TextMesh))).text = "SHOP";
        // Settings heading. Indices 0 and 3 write the same string, and so do indices 1 and 2.
        if (gameObject.name == "CONF")
            if (INICIO.Idioma == 0)
                ((TextMesh)GetComponent(typeof(TextMesh))).text = "CONFIG";
            else if (INICIO.Idioma == 3)
                ((TextMesh)GetComponent(typeof(TextMesh))).text = "CONFIG";
            else if (INICIO.Idioma == 1)
                ((TextMesh)GetComponent(typeof(TextMesh))).text = "CONFIGURACION";
            else if (INICIO.Idioma == 2)
                ((TextMesh)GetComponent(typeof(TextMesh))).text = "CONFIGURACION";
        // Quality option label inside the settings panel. Its English and Russian strings match
        // those of the HD label.
        if (gameObject.name == "CONF1")
            if (INICIO.Idioma == 0)
                ((TextMesh)GetComponent(typeof(TextMesh))).text = "Quality";
            else if (INICIO.Idioma == 3)
                ((TextMesh)GetComponent(typeof(TextMesh))).text = "Качественный";
            else if (INICIO.Idioma == 1)
                ((TextMesh)GetComponent(typeof(TextMesh))).text = "Calidad";
            else if (INICIO.Idioma == 2)
                ((TextMesh)GetComponent(typeof(TextMesh))).text = "Qualidade";
        // Sensitivity option label, with one string for each of the four indices.
        if (gameObject.name == "CONF2")
            if (INICIO.Idioma == 0)
                ((TextMesh)GetComponent(typeof(TextMesh))).text = "Sensitivity";
            else if (INICIO.Idioma == 3)
                ((TextMesh)GetComponent(typeof(TextMesh))).text = "чувствительность";
            else if (INICIO.Idioma == 1)
                ((TextMesh)GetComponent(typeof(TextMesh))).text = "Sensibilidad";
            else if (INICIO.Idioma == 2)
                ((TextMesh)GetComponent(typeof(TextMesh))).text = "Sensibilidade";
        // Arrow counter. It shows INICIO.FLECHAS whatever the language is. The count itself is
        // never changed here; only what is displayed is capped.
        if (gameObject.name == "Flechas")
        {
            ((TextMesh)GetComponent(typeof(TextMesh))).text = INICIO.FLECHAS.ToString();
            // Caps the display at two digits. A count of 42 shows "42". A count of 99 or 120 first
            // writes the full number and is then overwritten with "99" in the same frame, so 120
            // never appears on screen. Negative counts are not clamped and show as they are, for
            // example "-1".
            if (INICIO.FLECHAS >= 99)
                ((TextMesh)GetComponent(typeof(TextMesh))).text = "99";
        }

        if (gameObject.name == "TUTORIAL (0)")
            if (INICIO.Idioma == 3)
                ((TextMesh)GetComponent(typeof(TextMesh))).text =
                    "Нажмите на экран для обработки символов";
            else if (INICIO.Idioma == 0)
                ((TextMesh)GetComponent(typeof(TextMesh))).text =
                    "Touch the screen to play the character";
            else if (INICIO.Idioma == 1)
                ((TextMesh)GetComponent(typeof(TextMesh))).text =
                    "Toca en la pantalla para manejar al personaje";
            else if (INICIO.Idioma == 2)
                ((TextMesh)GetComponent(typeof(TextMesh))).text =
                    "Toque na tela para lidar com o personagem";
        if (gameObject.name == "TUTORIAL (1)")
            if (INICIO.Idioma == 3)
                ((TextMesh)GetComponent(typeof(TextMesh))).text =
                    "Дверные ручки для открывания дверей";
            else if (INICIO.Idioma == 0)
                ((TextMesh)GetComponent(typeof(TextMesh))).text =
                    "Touch door handles to open doors";
            else if (INICIO.Idioma == 1)
                ((TextMesh)GetComponent(typeof(TextMesh))).text =
                    "Toca en los picaportes para abrir puertas";
            else if (INICIO.Idioma == 2)
                ((TextMesh)GetComponent(typeof(TextMesh))).text =
                    "Toque as maçanetas para abrir as portas";
        if (gameObject.name == "TUTORIAL (2)")
            if (INICIO.Idioma == 3)
                ((TextMesh)GetComponent(typeof(TextMesh))).text =
                    "Для того, чтобы поймать объекты нажмите на иконку";
            else if (INICIO.Idioma == 0)
                ((TextMesh)GetComponent(typeof(TextMesh))).text =
                    "To grab items click on the icon";
            else if (INICIO.Idioma == 1)
                ((TextMesh)GetComponent(typeof(TextMesh))).text =
                    "Para coger objetos pulsa en el icono";
            else if (INICIO.Idioma == 2)
                ((TextMesh)GetComponent(typeof(TextMesh))).text =
                    "Para pegar objetos, clique no ícone";
        if (gameObject.name == "TUTORIAL (3)")
            if (INICIO.Idioma == 3)
                ((TextMesh)GetComponent(typeof(TextMesh))).text =
                    "Откройте инвентарь и перетащите ключ к ящику.";
            else if (INICIO.Idioma == 0)
                ((TextMesh)GetComponent(typeof(TextMesh))).text =
                    "Open the Inventory and drag the Key to the box.";
            else if (INICIO.Idioma == 1)
                ((TextMesh)GetComponent(typeof(TextMesh))).text =
                    "Abre el Inventario y arrastra la Llave hacia el cuadro.";
            else if (INICIO.Idioma == 2)
                ((TextMesh)GetComponent(typeof(TextMesh))).text =
                    "Abra o inventário e arraste a chave para a caixa.";
        if (gameObject.name == "TUTORIAL (4)")
            if (INICIO.Idioma == 3)
                ((TextMesh)GetComponent(typeof(TextMesh))).text =
                    "Он объединяет объекты из инвентаря";
            else if (INICIO.Idioma == 0)
                ((TextMesh)GetComponent(typeof(TextMesh))).text =
                    "It combines objects from the inventory";
            else if (INICIO.Idioma == 1)
                ((TextMesh)GetComponent(typeof(TextMesh))).text =
                    "Combina objetos desde el inventario";
            else if (INICIO.Idioma == 2)
                ((TextMesh)GetComponent(typeof(TextMesh))).text =
                    "Combina objetos do inventário";
        if (gameObject.name == "TUTORIAL (5)")
            if (INICIO.Idioma == 3)
                ((TextMesh)GetComponent(typeof(TextMesh))).text =
                    "Используйте кнопки для перехода или присесть.";
            else if (INICIO.Idioma == 0)
                ((TextMesh)GetComponent(typeof(TextMesh))).text =
                    "Use the buttons to jump or crouch.";
            else if (INICIO.Idioma == 1)
                ((TextMesh)GetComponent(typeof(TextMesh))).text =
                    "Usa los botones para saltar o agacharte.";
            else if (INICIO.Idioma == 2)
                ((TextMesh)GetComponent(typeof(TextMesh))).text =
                    "Use os botões para pular ou agachar.";
        if (gameObject.name == "TUTORIAL (6)")
            if (INICIO.Idioma == 3)
                ((TextMesh)GetComponent(typeof(TextMesh))).text =
                    "Контролирует стресс и принимает лекарства";
            else if (INICIO.Idioma == 0)
                ((TextMesh)GetComponent(typeof(TextMesh))).text =
                    "Controls the stress and take medicines";
            else if (INICIO.Idioma == 1)
                ((TextMesh)GetComponent(typeof(TextMesh))).text =
                    "Controla el stress y toma medicamentos";
            else if (INICIO.Idioma == 2)
                ((TextMesh)GetComponent(typeof(TextMesh))).text =
                    "Controla o estresse e toma medicamentos";
        if (gameObject.name == "TUTORIAL (7)")
            if (INICIO.Idioma == 3)
                ((TextMesh)GetComponent(typeof(TextMesh))).text =
                    "Нажмите на иконку, чтобы включить фонарик.";
            else if (INICIO.Idioma == 0)
                ((TextMesh)GetComponent(typeof(TextMesh))).text =
                    "Click on the icon to turn on the flashlight.";
            else if (INICIO.Idioma == 1)
                ((TextMesh)GetComponent(typeof(TextMesh))).text =
                    "Pulsa sobre el icono para encenderla la linterna.";
            else if (INICIO.Idioma == 2)
                ((TextMesh)GetComponent(typeof(TextMesh))).text =
                    "Clique no ícone para ligar a lanterna.";
        // Offer text promising five free arrows for an ad. The number exists only inside the
        // strings; nothing here changes INICIO.FLECHAS or starts an ad.
        if (gameObject.name == "DEMO")
            if (INICIO.Idioma == 3)
                ((TextMesh)GetComponent(typeof(TextMesh))).text =
                    "Войдите в объявление и \nполучите «5» бесплатных стрелок!";
            else if (INICIO.Idioma == 0)
                ((TextMesh)GetComponent(typeof(TextMesh))).text =
                    "Enter the ad and\n get '5' Free Arrows!";
            else if (INICIO.Idioma == 1)
                ((TextMesh)GetComponent(typeof(TextMesh))).text =
                    "Entra en el anuncio\n y obtén '5' Flechas gratis!";
            else if (INICIO.Idioma == 2)
                ((TextMesh)GetComponent(typeof(TextMesh))).text =
                    "Digite o anúncio\n e obtenha '5' Free Arrows!";
        // Second line of the ad offer, shown on its own label.
        if (gameObject.name == "DEMO2")
            if (INICIO.Idioma == 3)
                ((TextMesh)GetComponent(typeof(TextMesh))).text =
                    "И приостановить рекламу!";
            else if (INICIO.Idioma == 0)
                ((TextMesh)GetComponent(typeof(TextMesh))).text =
                    "And suspend advertising!";
            else if (INICIO.Idioma == 1)
                ((TextMesh)GetComponent(typeof(TextMesh))).text =
                    "Y suspende la publicidad! ";
            else if (INICIO.Idioma == 2)
                ((TextMesh)GetComponent(typeof(TextMesh))).text =
                    "Não há anúncios no jogo.";
        // Purchase pitch for the full version. Like the other offer texts it only sets display
        // text and triggers no purchase.
        if (gameObject.name == "DEMO (2)")
            if (INICIO.Idioma == 3)
                ((TextMesh)GetComponent(typeof(TextMesh))).text =
                    "Купить полную версию без\n рекламы и Неограниченные стрелы!!";
            else if (INICIO.Idioma == 0)
                ((TextMesh)GetComponent(typeof(TextMesh))).text =
                    "Buy full version without ads\n and Unlimited Arrows!!";
            else if (INICIO.Idioma == 1)
                ((TextMesh)GetComponent(typeof(TextMesh))).text =
                    "Compra la versión completa sin\n anuncios y Flechas ilimitadas!!";
            else if (INICIO.Idioma == 2)
                ((TextMesh)GetComponent(typeof(TextMesh))).text =
                    "Compre a versão completa sem\n anúncios e setas ilimitadas!!";
        // Follow-up line of the purchase pitch.
        if (gameObject.name == "DEMO (3)")
            if (INICIO.Idioma == 3)
                ((TextMesh)GetComponent(typeof(TextMesh))).text =
                    "будут получать бесплатные лекарства !!";
            else if (INICIO.Idioma == 0)
                ((TextMesh)GetComponent(typeof(TextMesh))).text =
                    "Will get free medicines!! ";
            else if (INICIO.Idioma == 1)
                ((TextMesh)GetComponent(typeof(TextMesh))).text =
                    "obtendrás medicinas gratis!!";
            else if (INICIO.Idioma == 2)
                ((TextMesh)GetComponent(typeof(TextMesh))).text =
                    "terá medicamentos gratuitos!";
        // Dialogue box. INICIO.ConQuienHablo names the current conversation, and each key below is
        // compared for exact string equality, so at most one key matches per frame. A key that
        // matches none, including null, leaves the box showing its last text. The multi-step
        // conversations read an INTER entry for the step number and write a second INTER entry
        // only to mark that the last step was reached.
        if (gameObject.name == "MSG")
        {
            // Single-line shop prompt. It has no step counter and is rewritten every frame while
            // this key is active.
            if (INICIO.ConQuienHablo == "Dialogo")
                if (INICIO.Idioma == 3)
                    ((TextMesh)GetComponent(typeof(TextMesh))).text =
                        "Купить Медицина антистрессовым: 2 сверхурочных часов";
                else if (INICIO.Idioma == 0)
                    ((TextMesh)GetComponent(typeof(TextMesh))).text =
                        "Buy: 2 overtime hours";
                else if (INICIO.Idioma == 1)
                    ((TextMesh)GetComponent(typeof(TextMesh))).text =
                        "Compra Medicina anti-stress: 2 horas extras";
                else if (INICIO.Idioma == 2)
                    ((TextMesh)GetComponent(typeof(TextMesh))).text =
                        "Comprar Medicina anti-stress: 2 horas extras";
            // Conversation driven by INTER[11]: values 0 to 4 each pick a line, and any other
            // value writes nothing, leaving the previous line in place. Unlike the later
            // conversations it has no finished-flag gate, so it keeps being evaluated every frame
            // while the key is active.
            if (INICIO.ConQuienHablo == "Dialogo2")
            {
                // Step 0, the greeting. The order of language tests in this conversation (3, 1, 0,
                // 2) differs from most labels but changes nothing, since each test compares
                // against a distinct value.
                if (INICIO.INTER[11] == 0)
                    if (INICIO.Idioma == 3)
                        ((TextMesh)GetComponent(typeof(TextMesh))).text =
                            "Привет, друг! Учредите эсперандоте.";
                    else if (INICIO.Idioma == 1)
                        ((TextMesh)GetComponent(typeof(TextMesh))).text =
                            "Hola amigo!Estaba esperando a que llegaras.";
                    else if (INICIO.Idioma == 0)
                        ((TextMesh)GetComponent(typeof(TextMesh))).text =
                            "Hello Friend! I was waiting for you.";
                    else if (INICIO.Idioma == 2)
                        ((TextMesh)GetComponent(typeof(TextMesh))).text =
                            "Olá amigo! Estaba esperandote.";
                // Step 1, the good-news line.
                if (INICIO.INTER[11] == 1)
                    if (INICIO.Idioma == 3)
                        ((TextMesh)GetComponent(typeof(TextMesh))).text =
                            "У меня есть хорошие новости,\n мы нашли что-то удивительное";
                    else if (INICIO.Idioma == 1)
                        ((TextMesh)GetComponent(typeof(TextMesh))).text =
                            "Tengo buenas noticias,\n hemos encontrado algo sorprendente";
                    else if (INICIO.Idioma == 0)
                        ((TextMesh)GetComponent(typeof(TextMesh))).text =
                            "I have good news, we have\n found something surprising";
                    else if (INICIO.Idioma == 2)
                        ((TextMesh)GetComponent(typeof(TextMesh))).text =
                            "Tenho boas notícias,\n descobrimos algo surpreendente";
                // Step 2, the line about the artifact in the ruins.
                if (INICIO.INTER[11] == 2)
                    if (INICIO.Idioma == 3)
                        ((TextMesh)GetComponent(typeof(TextMesh))).text =
                            "В Руинах Эхнатона появился\n этот странный артефакт!";
                    else if (INICIO.Idioma == 1)
                        ((TextMesh)GetComponent(typeof(TextMesh))).text =
                            "En las Ruinas de Akenatón\n ha aparecido este extraña Artefacto!";
                    else if (INICIO.Idioma == 0)
                        ((TextMesh)GetComponent(typeof(TextMesh))).text =
                            "In the Ruins of Akhenaton this\n strange artifact has appeared!";
                    else if (INICIO.Idioma == 2)
                        ((TextMesh)GetComponent(typeof(TextMesh))).text =
                            "Nas ruínas de Akhenaton,\n este estranho artefato apareceu!";
                // Step 3, which sends the player to the site.
                if (INICIO.INTER[11] == 3)
                    if (INICIO.Idioma == 3)
                        ((TextMesh)GetComponent(typeof(TextMesh))).text =
                            "Возьмите рюкзак и зайдите на сайт!";
                    else if (INICIO.Idioma == 1)
                        ((TextMesh)GetComponent(typeof(TextMesh))).text =
                            "Coge la mochila y vete\n para el yacimiento!";
                    else if (INICIO.Idioma == 0)
                        ((TextMesh)GetComponent(typeof(TextMesh))).text =
                            "Grab the backpack\n and go to the site!";
                    else if (INICIO.Idioma == 2)
                        ((TextMesh)GetComponent(typeof(TextMesh))).text =
                            "Pegue a mochila\n e vá para o site!";
                // Final step of this conversation, the only step that also changes state.
                if (INICIO.INTER[11] == 4)
                {
                    // Marks the conversation as finished in INTER[12]. It comes before the
                    // language tests, so it happens even when Idioma matches none of them. Because
                    // nothing gates this block, the same assignment repeats every frame while
                    // INTER[11] stays at 4.
                    INICIO.INTER[12] = 1;
                    if (INICIO.Idioma == 3)
                        ((TextMesh)GetComponent(typeof(TextMesh))).text =
                            "Не тратьте время,\n elicoptero возьмет вас туда";
                    else if (INICIO.Idioma == 1)
                        ((TextMesh)GetComponent(typeof(TextMesh))).text =
                            "No pierdas tiempo, el elicoptero te\n llevarán hasta allí.";
                    else if (INICIO.Idioma == 0)
                        ((TextMesh)GetComponent(typeof(TextMesh))).text =
                            "Do not waste time,\n the elicoptero will take you there";
                    else if (INICIO.Idioma == 2)
                        ((TextMesh)GetComponent(typeof(TextMesh))).text =
                            "Não perca tempo,\n o elicoptero irá levá-lo lá";
                }
            }

            // Gated conversation: it runs only while INTER[16] is 0, and INTER[15] picks the step
            // from 0 to 3. Once the last step sets INTER[16] to 1, the whole block is skipped. The
            // box then keeps the last line written until another key writes something else.
            if (INICIO.ConQuienHablo == "Dialogo3" && INICIO.INTER[16] == 0)
            {
                // Step 0, about the Romans outside the city.
                if (INICIO.INTER[15] == 0)
                    if (INICIO.Idioma == 3)
                        ((TextMesh)GetComponent(typeof(TextMesh))).text =
                            "Римляне вторглись за пределы города,";
                    else if (INICIO.Idioma == 1)
                        ((TextMesh)GetComponent(typeof(TextMesh))).text =
                            "Los romanos han invadido\n  el exterior de la ciudad,";
                    else if (INICIO.Idioma == 0)
                        ((TextMesh)GetComponent(typeof(TextMesh))).text =
                            "The Romans have invaded\n the outside of the city,";
                    else if (INICIO.Idioma == 2)
                        ((TextMesh)GetComponent(typeof(TextMesh))).text =
                            "Os romanos invadiram\n o exterior da cidade,";
                // Step 1, the Romans searching the surroundings.
                if (INICIO.INTER[15] == 1)
                    if (INICIO.Idioma == 3)
                        ((TextMesh)GetComponent(typeof(TextMesh))).text =
                            "Кажется, они что-то ищут,";
                    else if (INICIO.Idioma == 1)
                        ((TextMesh)GetComponent(typeof(TextMesh))).text =
                            "parece que están buscando\n  algo por los alrededores, ";
                    else if (INICIO.Idioma == 0)
                        ((TextMesh)GetComponent(typeof(TextMesh))).text =
                            "It seems they are looking\n for something around,";
                    else if (INICIO.Idioma == 2)
                        ((TextMesh)GetComponent(typeof(TextMesh))).text =
                            "Parece que eles estão\n procurando algo por aí,";
                // Step 2, the medicine left in the cauldron.
                if (INICIO.INTER[15] == 2)
                    if (INICIO.Idioma == 3)
                        ((TextMesh)GetComponent(typeof(TextMesh))).text =
                            "но они не позволяют пройти, чтобы собрать\n мое лекарство, которое находится в котле.";
                    else if (INICIO.Idioma == 1)
                        ((TextMesh)GetComponent(typeof(TextMesh))).text =
                            "pero no dejan pasar para recoger\n  mi medicina que se está en el caldero.";
                    else if (INICIO.Idioma == 0)
                        ((TextMesh)GetComponent(typeof(TextMesh))).text =
                            "but they do not let pass to collect my\n medicine that is in the cauldron.";
                    else if (INICIO.Idioma == 2)
                        ((TextMesh)GetComponent(typeof(TextMesh))).text =
                            "mas eles não deixam passar para coletar\n meu remédio que está no caldeirão.";
                // Step 3 closes the gate for this conversation.
                if (INICIO.INTER[15] == 3)
                {
                    // Setting INTER[16] before the text means the final line is still written in
                    // this same frame, and only later frames skip the block. Example: with
                    // INTER[15] = 3 and Idioma = 1, frame n writes the Spanish closing line and
                    // sets the flag. On frame n+1 the test INTER[16] == 0 fails, so that line
                    // stays on screen unchanged.
                    INICIO.INTER[16] = 1;
                    if (INICIO.Idioma == 3)
                        ((TextMesh)GetComponent(typeof(TextMesh))).text =
                            "Принеси мне лекарство,\n и я достану тебе хорошее белье.";
                    else if (INICIO.Idioma == 1)
                        ((TextMesh)GetComponent(typeof(TextMesh))).text =
                            "Tráeme la medicina y te proporcionaré\n algo de ropa de buen lino.";
                    else if (INICIO.Idioma == 0)
                        ((TextMesh)GetComponent(typeof(TextMesh))).text =
                            "Bring me the medicine and\n I'll get you some good linen.";
                    else if (INICIO.Idioma == 2)
                        ((TextMesh)GetComponent(typeof(TextMesh))).text =
                            "Traga-me o\n remédio e vou pegar uma boa roupa.";
                }
            }

            // Reminder line for the same character. It depends only on the key, not on the INTER
            // gate above, so it shows whenever this key is active.
            if (INICIO.ConQuienHablo == "Dialogo3.1")
                if (INICIO.Idioma == 3)
                    ((TextMesh)GetComponent(typeof(TextMesh))).text =
                        "Не задерживайте приносить лекарство,\n моя спина убивает меня!";
                else if (INICIO.Idioma == 1)
                    ((TextMesh)GetComponent(typeof(TextMesh))).text =
                        "No tardes en traer la medicina,\n la espalda me está matando!";
                else if (INICIO.Idioma == 0)
                    ((TextMesh)GetComponent(typeof(TextMesh))).text =
                        "Do not delay bringing the medicine,\n my back is killing me!";
                else if (INICIO.Idioma == 2)
                    ((TextMesh)GetComponent(typeof(TextMesh))).text =
                        "Não demora em trazer\n o remédio, minhas costas estão me matando!";
            // Thank-you line. The text mentions handing over a key, but this code grants nothing
            // and changes no state.
            if (INICIO.ConQuienHablo == "Dialogo3.2")
                if (INICIO.Idioma == 3)
                    ((TextMesh)GetComponent(typeof(TextMesh))).text =
                        "Благодарю вас. Теперь возьмите этот\n ключ и возьмите одежду в доме бочонков!";
                else if (INICIO.Idioma == 1)
                    ((TextMesh)GetComponent(typeof(TextMesh))).text =
                        "Gracias!. Ahora toma esta llave y\n coge algo de ropa en la casa de los toneles!";
                else if (INICIO.Idioma == 0)
                    ((TextMesh)GetComponent(typeof(TextMesh))).text =
                        "Thank you!. Now take this key\n and grab some clothes in the casks' house!";
                else if (INICIO.Idioma == 2)
                    ((TextMesh)GetComponent(typeof(TextMesh))).text =
                        "Obrigado. Agora pegue essa chave\n e pegue algumas roupas na casa dos barris!";
            // Same gated pattern as Dialogo3, with INTER[40] as the finished flag and INTER[39] as
            // the step from 0 to 3.
            if (INICIO.ConQuienHablo == "Dialogo4" && INICIO.INTER[40] == 0)
            {
                // Step 0, about the stolen effigy.
                if (INICIO.INTER[39] == 0)
                    if (INICIO.Idioma == 3)
                        ((TextMesh)GetComponent(typeof(TextMesh))).text =
                            "Проклятые римляне! Мы\n украли чучело бога Кобра, Уайе.";
                    else if (INICIO.Idioma == 1)
                        ((TextMesh)GetComponent(typeof(TextMesh))).text =
                            "Malditos romanos! Nos han robado\n la efigie del dios Cobra, Uadyet.";
                    else if (INICIO.Idioma == 0)
                        ((TextMesh)GetComponent(typeof(TextMesh))).text =
                            "Damn Romans! We have stolen\n the effigy of the god Cobra, Uadyet.";
                    else if (INICIO.Idioma == 2)
                        ((TextMesh)GetComponent(typeof(TextMesh))).text =
                            "Malditos romanos! Nós roubamos a efígie\n do deus Cobra, Uadyet.";
                // Step 1, the request to recover the effigy from the palace.
                if (INICIO.INTER[39] == 1)
                    if (INICIO.Idioma == 3)
                        ((TextMesh)GetComponent(typeof(TextMesh))).text =
                            "Нам нужно, чтобы ты пошел\n во дворец фараона и восстановил его до того, как он разрушен";
                    else if (INICIO.Idioma == 1)
                        ((TextMesh)GetComponent(typeof(TextMesh))).text =
                            "Necesitamos que vayas al palacio del faraón\n y la recuperes antes de que la destruyan";
                    else if (INICIO.Idioma == 0)
                        ((TextMesh)GetComponent(typeof(TextMesh))).text =
                            "We need you to go to Pharaoh's palace\n and recover it before it is destroyed";
                    else if (INICIO.Idioma == 2)
                        ((TextMesh)GetComponent(typeof(TextMesh))).text =
                            "Precisamos que você vá ao palácio\n do faraó e recuperá-lo antes que ele seja destruído";
                // Step 2, the promise of arrows. The arrow count is not changed here.
                if (INICIO.INTER[39] == 2)
                    if (INICIO.Idioma == 3)
                        ((TextMesh)GetComponent(typeof(TextMesh))).text =
                            "Я дам вам этот набор стрел,\n который будет очень полезен вам против римлян.";
                    else if (INICIO.Idioma == 1)
                        ((TextMesh)GetComponent(typeof(TextMesh))).text =
                            "te proporcionaré este conjunto de flechas\n que te serán muy útiles contra los Romanos.";
                    else if (INICIO.Idioma == 0)
                        ((TextMesh)GetComponent(typeof(TextMesh))).text =
                            "I will give you this set of arrows that\n will be very useful to you against the Romans.";
                    else if (INICIO.Idioma == 2)
                        ((TextMesh)GetComponent(typeof(TextMesh))).text =
                            "Eu lhe darei este conjunto de setas\n que serão muito úteis para você contra os romanos.";
                // Last step of Dialogo4, which sets the finished flag.
                if (INICIO.INTER[39] == 3)
                {
                    // Closes the gate before writing, so the last line is shown on this frame and
                    // then held on later frames, as in Dialogo3.
                    INICIO.INTER[40] = 1;
                    if (INICIO.Idioma == 3)
                        ((TextMesh)GetComponent(typeof(TextMesh))).text =
                            "Ну, я надеюсь, вы\n принесете чучело бога Уайета.";
                    else if (INICIO.Idioma == 1)
                        ((TextMesh)GetComponent(typeof(TextMesh))).text =
                            "Bien, espero a que traigas\n la efigie del dios Uadyet.";
                    else if (INICIO.Idioma == 0)
                        ((TextMesh)GetComponent(typeof(TextMesh))).text =
                            "Well, I hope you bring\n the effigy of the god Uadyet.";
                    else if (INICIO.Idioma == 2)
                        ((TextMesh)GetComponent(typeof(TextMesh))).text =
                            "Bem, espero que você\n traga a efígie do deus Uadyet.";
                }
            }

            // Waiting line for this character, selected only by the key and not gated by
            // INTER[40].
            if (INICIO.ConQuienHablo == "Dialogo4.1")
                if (INICIO.Idioma == 3)
                    ((TextMesh)GetComponent(typeof(TextMesh))).text =
                        "Я жду, пока вы\n принесете чучело Бога Уайета!";
                else if (INICIO.Idioma == 1)
                    ((TextMesh)GetComponent(typeof(TextMesh))).text =
                        "Sigo esperando que traigas\n la efigie del Dios Uadyet!";
                else if (INICIO.Idioma == 0)
                    ((TextMesh)GetComponent(typeof(TextMesh))).text =
                        "I keep waiting for you to bring\n the effigy of the God Uadyet!";
                else if (INICIO.Idioma == 2)
                    ((TextMesh)GetComponent(typeof(TextMesh))).text =
                        "Eu espero por você trazer\n a efígie do Deus Uadyet!";
            // Reward line for Dialogo4. It only sets display text and changes no state.
            if (INICIO.ConQuienHablo == "Dialogo4.2")
                if (INICIO.Idioma == 3)
                    ((TextMesh)GetComponent(typeof(TextMesh))).text =
                        "Молодец! И возьмите свою награду и\n используйте стрелы со скрытием.";
                else if (INICIO.Idioma == 1)
                    ((TextMesh)GetComponent(typeof(TextMesh))).text =
                        "Bien hecho!. Y toma tu recompensa,\n y usa las flechas con sigilo. ";
                else if (INICIO.Idioma == 0)
                    ((TextMesh)GetComponent(typeof(TextMesh))).text =
                        "Well done!. And take your reward,\n and use the arrows with stealth.";
                else if (INICIO.Idioma == 2)
                    ((TextMesh)GetComponent(typeof(TextMesh))).text =
                        "Bem feito!. E tire sua recompensa\n e use as setas com cautela.";
            // Gated conversation with INTER[50] as the finished flag and INTER[51] as the step.
            // Here the flag has the lower index and the step the higher one, the reverse of
            // Dialogo3 and Dialogo4, so keep the two apart when editing.
            if (INICIO.ConQuienHablo == "Dialogo5" && INICIO.INTER[50] == 0)
            {
                // Step 0, entry refused because of the player's clothing.
                if (INICIO.INTER[51] == 0)
                    if (INICIO.Idioma == 3)
                        ((TextMesh)GetComponent(typeof(TextMesh))).text =
                            "Вы не можете получить доступ\n к храму в такой странной одежде.";
                    else if (INICIO.Idioma == 1)
                        ((TextMesh)GetComponent(typeof(TextMesh))).text =
                            "No puedes acceder al templo\n con esa ropa tan extraña.";
                    else if (INICIO.Idioma == 0)
                        ((TextMesh)GetComponent(typeof(TextMesh))).text =
                            "You can not access the templ\ne in such strange clothes.";
                    else if (INICIO.Idioma == 2)
                        ((TextMesh)GetComponent(typeof(TextMesh))).text =
                            "Você não pode acessar\n o templo com roupas tão estranhas.";
                // Step 1, the interior described as a sacred place.
                if (INICIO.INTER[51] == 1)
                    if (INICIO.Idioma == 3)
                        ((TextMesh)GetComponent(typeof(TextMesh))).text =
                            "Интерьер - это священное место,\n и вы не можете идти этим путем.";
                    else if (INICIO.Idioma == 1)
                        ((TextMesh)GetComponent(typeof(TextMesh))).text =
                            "El interior es un lugar sagrado\n y no puedes pasar así.";
                    else if (INICIO.Idioma == 0)
                        ((TextMesh)GetComponent(typeof(TextMesh))).text =
                            "The interior is a sacred\n place and you can not go that way.";
                    else if (INICIO.Idioma == 2)
                        ((TextMesh)GetComponent(typeof(TextMesh))).text =
                            "O interior é um lugar sagrado\n e você não pode seguir assim.";
                // Step 2, the Romans throughout the place.
                if (INICIO.INTER[51] == 2)
                    if (INICIO.Idioma == 3)
                        ((TextMesh)GetComponent(typeof(TextMesh))).text =
                            "Кроме того, все место преследуют\n римляне.";
                    else if (INICIO.Idioma == 1)
                        ((TextMesh)GetComponent(typeof(TextMesh))).text =
                            "Además, todo el lugar está\n plagado de Romanos.";
                    else if (INICIO.Idioma == 0)
                        ((TextMesh)GetComponent(typeof(TextMesh))).text =
                            "In addition, the whole place\n is plagued by Romans.";
                    else if (INICIO.Idioma == 2)
                        ((TextMesh)GetComponent(typeof(TextMesh))).text =
                            "Além disso, todo o lugar\n é atormentado pelos romanos.";
                // Last step of Dialogo5, which sets the finished flag.
                if (INICIO.INTER[51] == 3)
                {
                    // Sets the finished flag for Dialogo5. The block is skipped from the next
                    // frame on, and the closing line stays on screen.
                    INICIO.INTER[50] = 1;
                    if (INICIO.Idioma == 3)
                        ((TextMesh)GetComponent(typeof(TextMesh))).text =
                            "Поэтому ищите\n какую-нибудь одежду, если хотите.";
                    else if (INICIO.Idioma == 1)
                        ((TextMesh)GetComponent(typeof(TextMesh))).text =
                            "Así que busca algo de ropa\n si quieres pasar.";
                    else if (INICIO.Idioma == 0)
                        ((TextMesh)GetComponent(typeof(TextMesh))).text =
                            "So look for some\n clothes if you want to go.";
                    else if (INICIO.Idioma == 2)
                        ((TextMesh)GetComponent(typeof(TextMesh))).text =
                            "Então procure roupas se quiser.";
                }
            }

            // Refusal line, repeated whenever this key is active. It depends only on the key.
            if (INICIO.ConQuienHablo == "Dialogo5.1")
                if (INICIO.Idioma == 3)
                    ((TextMesh)GetComponent(typeof(TextMesh))).text =
                        "Одевшись так, вы не можете\n пройти. Это священное место!";
                else if (INICIO.Idioma == 1)
                    ((TextMesh)GetComponent(typeof(TextMesh))).text =
                        "Vestido así no puedes pasar.\n Es un lugar sagrado!";
                else if (INICIO.Idioma == 0)
                    ((TextMesh)GetComponent(typeof(TextMesh))).text =
                        "Dressed like this you can not pass.\n It's a sacred place!";
                else if (INICIO.Idioma == 2)
                    ((TextMesh)GetComponent(typeof(TextMesh))).text =
                        "Vestido assim não\n pode passar. É um lugar sagrado!";
            // Permission line. It only sets display text and opens nothing itself.
            if (INICIO.ConQuienHablo == "Dialogo5.2")
                if (INICIO.Idioma == 3)
                    ((TextMesh)GetComponent(typeof(TextMesh))).text =
                        "Хорошо, вы можете войти,\n но не давайте римлянам увидеть вас.";
                else if (INICIO.Idioma == 1)
                    ((TextMesh)GetComponent(typeof(TextMesh))).text =
                        "Muy bien, ya puedes entrar\n pero evita que los romanos te vean.";
                else if (INICIO.Idioma == 0)
                    ((TextMesh)GetComponent(typeof(TextMesh))).text =
                        "All right, you can go in,\n but keep the Romans from seeing you.";
                else if (INICIO.Idioma == 2)
                    ((TextMesh)GetComponent(typeof(TextMesh))).text =
                        "Tudo bem, você pode entrar, mas\n evite que os romanos te vejam.";
            // Gated conversation with INTER[56] as the finished flag and INTER[57] as the step, in
            // the same index order as Dialogo5.
            if (INICIO.ConQuienHablo == "Dialogo6" && INICIO.INTER[56] == 0)
            {
                // Step 0, the deserter introducing himself.
                if (INICIO.INTER[57] == 0)
                    if (INICIO.Idioma == 3)
                        ((TextMesh)GetComponent(typeof(TextMesh))).text =
                            "Не бойтесь, я бросил, и я прячусь здесь.";
                    else if (INICIO.Idioma == 1)
                        ((TextMesh)GetComponent(typeof(TextMesh))).text =
                            "No te asustes, he desertado\n y estoy aquí escondido.";
                    else if (INICIO.Idioma == 0)
                        ((TextMesh)GetComponent(typeof(TextMesh))).text =
                            "Do not be scared, I have\n deserted and I am hiding here.";
                    else if (INICIO.Idioma == 2)
                        ((TextMesh)GetComponent(typeof(TextMesh))).text =
                            "Não tenha medo, eu abandonei\n e escondo-me aqui.";
                // Step 1, where the artifact is hidden.
                if (INICIO.INTER[57] == 1)
                    if (INICIO.Idioma == 3)
                        ((TextMesh)GetComponent(typeof(TextMesh))).text =
                            "Вы ищете Артефакт, верно?\n Он спрятан высоко в Крепости";
                    else if (INICIO.Idioma == 1)
                        ((TextMesh)GetComponent(typeof(TextMesh))).text =
                            "Buscas el Artefacto, ¿verdad?\n Está escondido en lo alto de la Fortaleza.";
                    else if (INICIO.Idioma == 0)
                        ((TextMesh)GetComponent(typeof(TextMesh))).text =
                            "You're looking for the Artifact, right?\n It is hidden high in the Fortress.";
                    else if (INICIO.Idioma == 2)
                        ((TextMesh)GetComponent(typeof(TextMesh))).text =
                            "Você está procurando o Artefato, certo?\n Está escondido no alto da fortaleza.";
                // Step 2, the key left in the booth.
                if (INICIO.INTER[57] == 2)
                    if (INICIO.Idioma == 3)
                        ((TextMesh)GetComponent(typeof(TextMesh))).text =
                            "но ключ, который я оставил\n в кабине в этой комнате.";
                    else if (INICIO.Idioma == 1)
                        ((TextMesh)GetComponent(typeof(TextMesh))).text =
                            "pero la llave me la dejé en la caseta\n en esta habitación.";
                    else if (INICIO.Idioma == 0)
                        ((TextMesh)GetComponent(typeof(TextMesh))).text =
                            "but the key I left in\n the booth in this room.";
                    else if (INICIO.Idioma == 2)
                        ((TextMesh)GetComponent(typeof(TextMesh))).text =
                            "Mas a chave que eu deixei\n no estande nesta sala.";
                // Last step of Dialogo6, which sets the finished flag.
                if (INICIO.INTER[57] == 3)
                {
                    // Closes the gate for Dialogo6 before the final line is written, matching the
                    // other gated conversations, so that line is held after this frame.
                    INICIO.INTER[56] = 1;
                    if (INICIO.Idioma == 3)
                        ((TextMesh)GetComponent(typeof(TextMesh))).text =
                            "Но ... он тоже заперт.";
                    else if (INICIO.Idioma == 1)
                        ((TextMesh)GetComponent(typeof(TextMesh))).text =
                            "Pero... está cerrada\n con llave también.";
                    else if (INICIO.Idioma == 0)
                        ((TextMesh)GetComponent(typeof(TextMesh))).text =
                            "But ... it's locked too.";
                    else if (INICIO.Idioma == 2)
                        ((TextMesh)GetComponent(typeof(TextMesh))).text =
                            "Mas ... também está trancado.";
                }
            }

            // Warning line about the legions, selected only by the key.
            if (INICIO.ConQuienHablo == "Dialogo6.1")
                if (INICIO.Idioma == 3)
                    ((TextMesh)GetComponent(typeof(TextMesh))).text =
                        "Следите за римскими\n легионами на окраинах.";
                else if (INICIO.Idioma == 1)
                    ((TextMesh)GetComponent(typeof(TextMesh))).text =
                        "Ten cuidado con las legiones\n romanas en las afueras.";
                else if (INICIO.Idioma == 0)
                    ((TextMesh)GetComponent(typeof(TextMesh))).text =
                        "Watch out for the Roman\n legions on the outskirts.";
                else if (INICIO.Idioma == 2)
                    ((TextMesh)GetComponent(typeof(TextMesh))).text =
                        "Cuidado com as legiões\n romanas nos arredores.";
            // Line for the Dialogo6.2 key. It holds its own copy of each string, so editing the
            // Dialogo5.2 text does not change this one.
            if (INICIO.ConQuienHablo == "Dialogo6.2")
                if (INICIO.Idioma == 3)
                    ((TextMesh)GetComponent(typeof(TextMesh))).text =
                        "Хорошо, вы можете войти,\n но не давайте римлянам увидеть вас.";
                else if (INICIO.Idioma == 1)
                    ((TextMesh)GetComponent(typeof(TextMesh))).text =
                        "Muy bien, ya puedes entrar\n pero evita que los romanos te vean.";
                else if (INICIO.Idioma == 0)
                    ((TextMesh)GetComponent(typeof(TextMesh))).text =
                        "All right, you can go in,\n but keep the Romans from seeing you.";
                else if (INICIO.Idioma == 2)
                    ((TextMesh)GetComponent(typeof(TextMesh))).text =
                        "Tudo bem, você pode entrar, mas\n evite que os romanos te vejam.";
        }
    }

    /// <summary>
    /// Empty body, and nothing in this class calls it.
    /// </summary>
    public virtual void Main()
    {
    }
}
